using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ELRITRA.Tests
{
	/// <summary>
	/// The main form as the program's start leaves it for a new project, and reflection on its
	/// private members.
	/// </summary>
	static class TestForm
	{
		const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// The start-up steps of LAC_Load without its command line (the test host's). The test
		/// host is not beside the library, so DllLoad finds it through SpData.Path, its second try.
		/// </summary>
		public static LAC Open()
		{
			LAC f = new LAC();
			Get<SpeakerData>(f, "SpData").Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LACprima.dll");
			Assert.True((bool)Call(f, "DllLoad"));
			Call(f, "ProjectInit");
			Call(f, "BoxesInit");
			f.LAC_OpensBy = "LAC";
			return f;
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Flags).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, Flags).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, Flags).Invoke(o, args);
		}
	}
}

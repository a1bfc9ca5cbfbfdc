/*
 * Loads and saves eight activation and setting strings in the configuration file at ConfigPathDir
 * plus DbtFileName, and holds some of the main form's handlers. The file holds a 16-byte MD5 hash,
 * a four-byte length and that many payload bytes; each payload byte carries a rolling offset from
 * 1 to 54. ReadData undoes the offset, hashes the result and compares it with the stored hash. On
 * a match it splits the ASCII text at CRLF into the eight fields; on any read failure or mismatch
 * it resets them to defaults and rewrites the file through WriteData, which builds the same layout
 * in reverse. SetData runs the calculation chain for the current settings and raises DataReset
 * only when the array's validity flips.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

namespace ELRITRA
{
	public partial class LAC : System.Windows.Forms.Form
	{
		/// <summary>
		/// reads the LAC project configuration file ( files with extension LAC)
		/// </summary>
		private void ReadData()
		{
			//create file name
			string FilePath=ConfigPathDir+ DbtFileName;

			FileInfo info=new FileInfo(FilePath);
			long FileLength=info.Length;

			FileStream stream = null;
			try
			{
				// If the file cannot be opened, the error is shown and the fields keep whatever
				// values they already had; no defaults are written in this case.
				stream= new FileStream(FilePath, FileMode.Open,FileAccess.Read);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
				if(stream!=null)
					stream.Close();
				return;
			}

            //This stuff checks to amke sure that the file is copied correcly and no one has 
            //changed it, this is done via an MD5 hash
            #region Encryption 

            bool bLoadOK=false;
			byte[] MD5_LACdata=null;		
			byte []MD5_Hash= new byte[16];
			int LAC_DATA_SIZE;
			byte[] Comp_Hash=null;
			try
			{
				MD5_Hash = new byte[16];
				Comp_Hash = new byte[16];
						
				BinaryReader rdr= new BinaryReader(stream);		
				// BinaryReader reads the layout WriteData produced: 16 hash bytes, then a
				// little-endian Int32 giving the payload length.
				MD5_Hash=rdr.ReadBytes(16);
				LAC_DATA_SIZE=rdr.ReadInt32();

				// A negative length throws here, and a file shorter than the stated length makes
				// ReadBytes return fewer bytes, so the decode loop throws. Both cases land in the
				// catch below and reset the defaults.
				MD5_LACdata= new byte[LAC_DATA_SIZE];
				byte[] temp_LACdata=rdr.ReadBytes(LAC_DATA_SIZE);
		
				//lets close the file stream
				rdr.Close();
				stream.Close();

				// MD5 Version of same compuitation - replaces "need to send in key" method
				byte base_key=1;
				int jk;

				// Byte k has (k mod 54) + 1 taken off it, so byte 0 loses 1, byte 53 loses 54 and
				// byte 54 loses 1 again. The byte cast wraps the result modulo 256. This has to
				// stay the exact inverse of the addition in WriteData.
				for (jk=0;jk<LAC_DATA_SIZE;jk++)
				{
					MD5_LACdata[jk]=(byte)(temp_LACdata[jk]-base_key);
					base_key++;
					if (base_key==55)
						base_key=1;
				}
							
				// The decoded bytes are hashed, which is the same input WriteData hashes, so an
				// unchanged file gives matching hashes.
				Comp_Hash = md5Hasher.ComputeHash(MD5_LACdata);
				bLoadOK=true;
				// All 16 bytes must match; the first difference fails the load.
				for (int n=0;n<16;n++)
				{
					if (MD5_Hash[n]!=Comp_Hash[n])
					{
						bLoadOK=false;
						break;
					}
				}

			}
			catch(Exception)
			{
				// Any exception while reading, decoding or hashing resets the fields without a
				// message and writes a fresh file, so the next start finds a consistent one.
				new_install = ("True");
				activated = ("False"); 
				activation_key = ("0000-0000-0000-0000");                            
				version = ("0.9.0.1"); 
				activate_by_date = ("1/1/2010");                         
				check_for_updates = ("1/1/2010");
				downloaded_new_version = ("False");
				useSQL = ("False");

				WriteData();
				return;
			}
			if(!bLoadOK)
			{
				// On a hash mismatch the user is told, the defaults are restored, and the file is
				// rewritten so the message does not come back on the next load.
				MessageBox.Show("An unexpected error was found. LAC parameters have been reset to default values.\nPlease contact DRADETIA Professional if you continue to receive this message.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);

				new_install = ("True");
				activated = ("False"); 
				activation_key = ("0000-0000-0000-0000");
				version = ("0.9.0.1"); 
				activate_by_date = ("1/1/2010");                         
				check_for_updates = ("1/1/2010");
				downloaded_new_version = ("False");
				useSQL = ("False");

				WriteData();
				return;
			}
            #endregion


            //create the encoder object
            ASCIIEncoding LACCoder = new ASCIIEncoding();

			//create the char array for the string terminator
			string[] TerminatorStr = new string[1];
			TerminatorStr[0]="\r\n";

			if (MD5_LACdata != null)
			{
                //get byte array of data and encode it into a string
				string data =LACCoder.GetString(MD5_LACdata);

                //split it up
				string[] vars=data.Split(TerminatorStr, StringSplitOptions.None);
				// The fields are taken in the same order WriteData joins them; an empty line gives
				// an empty string.
				new_install=vars[0];  
				activated=vars[1]; 
				activation_key=vars[2];                         
				version=vars[3]; 
				activate_by_date=vars[4];                         
				check_for_updates=vars[5]; 
				downloaded_new_version=vars[6]; 
				useSQL=vars[7];
			}
            //default paramerte
			else
			{
				new_install=("True");
				activated=("False");
				activation_key = ("0000-0000-0000-0000");                       
				version = ("0.9.0.1"); 
				activate_by_date = ("1/1/2010");                         
				check_for_updates = ("1/1/2010");
				downloaded_new_version = ("False");
				useSQL = ("False");

				WriteData();
			}
		}

		private void WriteData()
		{
			//create string out of the variables			
			string data = new_install + "\r\n" + 
				activated + "\r\n" + 
				activation_key + "\r\n" + 
				version + "\r\n" +		
				activate_by_date + "\r\n" + 
				check_for_updates + "\r\n" +
				downloaded_new_version + "\r\n" +
				useSQL;


			// ASCII encoding yields one byte per character, and any non-ASCII character becomes a
			// single '?', so this count always equals the number of payload bytes that ReadData
			// will read back.
			int templen =data.Length;
			ASCIIEncoding LACCoder = new ASCIIEncoding();
			
			//encode the string into the byte array and add in the crypto to the array
			byte[] TempByte=LACCoder.GetBytes(data);
			byte[] TempCrypto=new byte[TempByte.Length];

			byte basevbyte=1;
			for (int jj=0;jj<TempByte.Length;jj++)
			{
				// The rolling offset runs 1, 2, … 54, 1, … so the first byte gains 1 and the 55th
				// gains 1 again, with byte overflow wrapping.
				TempCrypto[jj]=(byte)(TempByte[jj]+basevbyte);
				basevbyte++;
				if (basevbyte==55)
					basevbyte=1;
			}

			// The hash covers the plain bytes, not the offset ones; ReadData compares it after
			// undoing the offset.
			byte[] MD5_Hash= md5Hasher.ComputeHash(TempByte);

			string FilePath=ConfigPathDir + DbtFileName;
			FileStream stream = null;
			try
			{
				// FileMode.Create truncates an existing file, so every write replaces the whole
				// record.
				stream= new FileStream(FilePath, FileMode.Create,FileAccess.Write);
			}//try
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
				if(stream!=null)
					stream.Close();
				return;
			}//catch
			
			// The write order (hash, Int32 length, raw payload without a length prefix) is exactly
			// what ReadData reads back.
			BinaryWriter wrtr= new BinaryWriter(stream);
			wrtr.Write(MD5_Hash);
			wrtr.Write(templen);
			wrtr.Write(TempCrypto);
			wrtr.Close();
			stream.Close();
		}

		private void tb_TextChanged(object sender, System.EventArgs e)
		{
			DataChanged();
		}

		private void contactToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Contact f5 = new Contact();
			f5.ShowDialog();
		}

		/// <summary>
		/// set the current TabPage settings into the cluster and determin the veracity of data
		/// </summary>
		private void SetData()
		{
			// The box count from tbBoxNumA is applied first so that BoxesInit builds the right
			// number of boxes.
			NumBoxChange(tbBoxNumA);

			BoxesInit();
			// For cluster type 2, BoxesInit runs a second time after CalcSA1 so it sees whatever
			// CalcSA1 has set.
			if (ClusterType == 2 )
			{
				CalcSA1();
				BoxesInit();
			}

			Recalculate();
			CalcBoxes();
			CheckSubs();
			AcousticRestart();
			panFRtxt.Refresh();
			panelTextA.Refresh();
			panelPlotA.Refresh();
			panelTopFrame.Refresh();

			// Any box error, bErr86 or pending error text marks the array invalid. DataReset is
			// raised here only when it was valid before, and below only when it was invalid
			// before.
			if (bBoxError||bErr86||(ErrMessage.Length>0))
			{
				if (bIsArrayConfigValid && DataReset != null)
					DataReset(this,new EventArgs());
				bIsArrayConfigValid=false; 
				return;
			}
			if (!bIsArrayConfigValid && DataReset != null)
				DataReset(this, new EventArgs());
			bIsArrayConfigValid=true;
		} // void SetData()

		private void tbSA2A_TextChanged(object sender, System.EventArgs e)
		{
			// While bSetData is false, text changes are ignored; otherwise each keystroke is
			// handled as if the box had been left.
			if (bSetData==false)
				return;
			tbSA2A_Leave(sender,new EventArgs());
		}

		private void tbBoxAttEd_TextChanged(object sender , EventArgs e)
		{
			if (bSetData==false)
				return;
			tbBoxAttEd_Leave(sender,new EventArgs());
		
		}

		public void GetLACdata()
		{
			// The ready flag is set before SaveProject is called with a single-space argument.
			LACdataReady=true;
			SaveProject(" ");
		}

		public void SetLACdata(byte[] byteData)
		{
			// The bytes are copied into a new array, so later changes to the caller's array do not
			// reach byteLACdata.
			byteLACdata=new byte[byteData.Length];
			byteData.CopyTo(byteLACdata,0);

			LACdataReady=true;
		}

		#region Implementation of IDispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}

/*
 * Fetches licensing and update details for the client and downloads the update installer, and also
 * holds Win32 interop layouts and small value structs used elsewhere in the program. SqlInfo reads
 * and writes a user table either directly through SqlClient or through the generated SOAP client,
 * depending on bServ. Results land in public fields rather than return values, so callers read
 * strName, strVersion, strNameDL and the rest after a call. Set strActivationKey before the
 * key-based methods, and call GetName before DownloadSetup, because it fills strNameDL, the remote
 * file name. Every failing path clears or sets bRetry from a Retry/Cancel dialog so the caller can
 * decide whether to loop.
 */
using System;
using System.IO;

using System.Data;
using System.Net;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace ELRITRA
{
    /// <summary>
    /// Native custom-draw notification block; sequential layout with Auto charset keeps the field
    /// order and sizes matching the Win32 structure when marshalled from a message's lParam.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    struct NMCUSTOMDRAW
    {
      public NMHDR hdr;
      public UInt32 dwDrawStage;
      public IntPtr hdc;
      public RECT rc;
      public UInt32 dwItemSpec;
      public Int32 uItemState;

      public Int32 lItemlParam;
    }

    /// <summary>
    /// Common notification header at the start of every WM_NOTIFY payload, which is why it is
    /// NMCUSTOMDRAW's first field.
    /// </summary>
    struct NMHDR
    {
      public IntPtr hwndFrom;
      public Int32 idFrom;
      public Int32 code;
    }

    internal enum NM
    {
      NM_FIRST = 0,
      /// <summary>
      /// Compared against NMHDR.code to recognise a custom-draw notification.
      /// </summary>
      NM_CUSTOMDRAW = -12
    }

    internal enum CDDS
    {
      CDDS_PREPAINT = 0x00000001,
      CDDS_POSTPAINT = 0x00000002,
      CDDS_PREERASE = 0x00000003,
      CDDS_POSTERASE = 0x00000004,
      CDDS_ITEM = 0x00010000,
      /// <summary>
      /// Item stages OR the item flag into a paint stage, e.g. 0x00010000 | 0x00000001 = 0x00010001
      /// for item prepaint.
      /// </summary>
      CDDS_ITEMPREPAINT = (CDDS_ITEM | CDDS_PREPAINT),
      CDDS_ITEMPOSTPAINT = (CDDS_ITEM | CDDS_POSTPAINT),
      CDDS_ITEMPREERASE = (CDDS_ITEM | CDDS_PREERASE),
      CDDS_ITEMPOSTERASE = (CDDS_ITEM | CDDS_POSTERASE),
      CDDS_SUBITEM = 0x00020000
    }

    /// <summary>
    /// Bit flags returned from a custom-draw handler; they can be ORed, e.g. NEWFONT |
    /// NOTIFYPOSTPAINT = 0x12.
    /// </summary>
    internal enum CDRF
    {
      CDRF_DODEFAULT = 0x00000000,
      CDRF_NEWFONT = 0x00000002,
      CDRF_SKIPDEFAULT = 0x00000004,
      CDRF_NOTIFYPOSTPAINT = 0x00000010,
      CDRF_NOTIFYITEMDRAW = 0x00000020
    }

    [StructLayout(LayoutKind.Sequential)]
    struct RECT
    {
      public int left;
      public int top;
      public int right;
      public int bottom;
    }

    internal enum OCM
    {
      /// <summary>
      /// Reflected control messages are the ordinary window message numbers shifted by this base,
      /// e.g. OCM_NOTIFY = 0x2000 + 0x004E = 0x204E.
      /// </summary>
      OCM__BASE = 0x2000,
      OCM_COMMAND = (OCM__BASE + 0x0111),
      OCM_CTLCOLORBTN = (OCM__BASE + 0x0135),
      OCM_CTLCOLOREDIT = (OCM__BASE + 0x0133),
      OCM_CTLCOLORDLG = (OCM__BASE + 0x0136),
      OCM_CTLCOLORLISTBOX = (OCM__BASE + 0x0134),
      OCM_CTLCOLORMSGBOX = (OCM__BASE + 0x0132),
      OCM_CTLCOLORSCROLLBAR = (OCM__BASE + 0x0137),
      OCM_CTLCOLORSTATIC = (OCM__BASE + 0x0138),
      OCM_CTLCOLOR = 0x2019,
      OCM_DRAWITEM = (OCM__BASE + 0x002B),
      OCM_MEASUREITEM = (OCM__BASE + 0x002C),
      OCM_DELETEITEM = (OCM__BASE + 0x002D),
      OCM_VKEYTOITEM = (OCM__BASE + 0x002E),
      OCM_CHARTOITEM = (OCM__BASE + 0x002F),
      OCM_COMPAREITEM = (OCM__BASE + 0x0039),
      OCM_HSCROLL = (OCM__BASE + 0x0114),
      OCM_VSCROLL = (OCM__BASE + 0x0115),
      OCM_PARENTNOTIFY = (OCM__BASE + 0x0210),
      OCM_NOTIFY = (OCM__BASE + 0x004E)
    }

    /// <summary>
    /// Trackbar part identifiers that arrive in NMCUSTOMDRAW.dwItemSpec during custom drawing.
    /// </summary>
    internal enum TBCD
    {
      TBCD_TICS = 1,
      TBCD_THUMB = 2,
      TBCD_CHANNEL = 3
    }

    /// <summary>
    /// Plain value struct of floats; a default instance has every field at 0.
    /// </summary>
    internal struct Box
    {
      public float SA, Inclination_angle, Actual_pointing_angle;
      public float X_top_of_box, Y_top_of_box, X_bottom_of_box, Y_bottom_of_box, X_center_point, Y_center_point;
      public float X_top_of_aperture, Y_top_of_aperture, X_bottom_of_aperture, Y_bottom_of_aperture;
    }


    internal unsafe struct CS_EdgeType
    {
      public Int32 kind;
      /// <summary>
      /// Fixed buffer of two ints stored inline in the struct, so it can only be read or written in
      /// an unsafe context.
      /// </summary>
      public fixed Int32 Pnt[2];
      public Int32 Colour;
    }

    internal unsafe struct CS_VertexType
    {
      public Int32 kind;
      /// <summary>
      /// Inline three-float location; like Pnt above, reachable only through unsafe code or a fixed
      /// pointer.
      /// </summary>
      public fixed float loc[3];
      public Int32 Colour;
    }

    /// <summary>
    /// Each public method runs one query or service call, stores results in the fields below and
    /// returns false on failure after offering a retry.
    /// </summary>
    class SqlInfo
    {
      private delegate void PrHdl(Int32 PC);

      /// <summary>
      /// Output and input fields shared by all methods; strActivationKey is the caller-supplied key
      /// that the key-based queries match on.
      /// </summary>
      public string strActivationKey, strName, strNumDays, strVersion, strNameDL;
      public Int64 nProg;
      /// <summary>
      /// Download folder under the common application data directory; several methods reassign it
      /// to this same path before use.
      /// </summary>
      public string filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII\\Updates";
      /// <summary>
      /// bRetry is true only when the user picked Retry on the last error dialog; bInvalidKey is
      /// set by SelectStatement when no row exists for the key.
      /// </summary>
      public bool bRetry, bInvalidKey;

      /// <summary>
      /// Raised from DownloadSetup to let a progress dialog read nProg, TransBytes or bText.
      /// </summary>
      public event EventHandler Update;
      public Int32 fileSize;
      /// <summary>
      /// When true, the download size is unknown and Update fires on a timer instead of by
      /// percentage.
      /// </summary>
      public bool bText;
      public int TransBytes;

      DRADETIAService.JBLRServiceSoapClient jesc;

      /// <summary>
      /// True selects the direct SQL path in every method; false routes the same requests through
      /// the SOAP service client.
      /// </summary>
      public bool bServ = true;

      string ErrorMess = "Unable to connect to DRADETIA Professional update server.\nPlease verify you have an active network connection with access to the internet.";

      /// <summary>
      /// Builds an unopened connection from the "SqlConnection" app setting; callers open and close
      /// it themselves, and they treat a null return as failure.
      /// </summary>
      public SqlConnection SqlInformation()
      {
        SqlConnection SQLConn = null;
        try
        {
          SQLConn = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["SqlConnection"]);
          return SQLConn;
        }
        catch (SqlException ex)
        {
          MessageBox.Show(ex.Message);
          return SQLConn;
        }
      }

      /// <summary>
      /// Loads the display fields from the row with the fixed key. Returns true even when no
      /// matching row is found, leaving the fields null; bMessage only controls the dialog on the
      /// SQL path.
      /// </summary>
      public bool GetName(bool bMessage)
      {
        string SqlID = null;

        // Cleared first so a failed or missed lookup never leaves values from a previous call.
        strName = null;
        strNumDays = null;
        strVersion = null;
        strNameDL = null;

        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII\\Updates";
          bRetry = false;

          if (sqlC == null) return false;

          string strSql = "SELECT ActivationKeyID, FirstName, LastName, Address1, SoftwareVersion FROM tbl_userinfo";
          //	Ignore the CA2100 warning in the next line.
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);

          try
          { // To catch Database exceptions.
            sqlC.Open();
            SqlDataReader reader = sqlCmd.ExecuteReader();
            // Scans every row and compares keys in code; the first match wins and later duplicates
            // are ignored.
            while (reader.Read())
            {
              SqlID = reader[0].ToString();
              //Same as Activation key...
              if (SqlID == "0000.0000.0000.0000")
              {
                strName = reader[1].ToString();
                strNumDays = reader[2].ToString();
                strNameDL = reader[3].ToString();
                strVersion = reader[4].ToString();
                // Turns the two-character sequence backslash-n stored in the data into real line
                // breaks for display.
                strName = strName.Replace("\\n", "\n");
                break;
              }
            }
            reader.Close();
          }
          catch (SqlException)
          // Trap SqlException
          {
            bRetry = false;
            if (bMessage)
            {
              if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            }
            sqlC.Close();
            return false;
          }
          sqlC.Close();
        }
        else
        {
          try
          {
            jesc = new DRADETIAService.JBLRServiceSoapClient();
            System.Data.DataSet dSet = new System.Data.DataSet();
            dSet = jesc.GetAllInfo("0000.0000.0000.0000");
            // Columns are read by position, so the service's table layout must keep name, days and
            // download name at indexes 2, 3 and 5.
            if (dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
            {
              strName = (string)dSet.Tables[0].Rows[0][2];
              strNumDays = (string)dSet.Tables[0].Rows[0][3];
              strNameDL = (string)dSet.Tables[0].Rows[0][5];
              // A second service call, since the version comes from a separate operation rather
              // than the data set.
              strVersion = jesc.SoftwareVersion("0000.0000.0000.0000");
              strName = strName.Replace("\\n", "\n");
            }
          }
          catch (Exception ex)
          {
            // The service path always shows the raw exception text before the retry prompt, unlike
            // the SQL path.
            MessageBox.Show(ex.Message);
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            return false;
          }
        }

        return true;
      }

      /// <summary>
      /// Puts the stored software version for strActivationKey into Version; it stays empty when
      /// the key has no row but the method still returns true.
      /// </summary>
      public bool GetVersion(out string Version)
      {
        Version = "";

        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          bRetry = false;

          if (sqlC == null) return false;

          string strSql = "SELECT ActivationKeyID, SoftwareVersion FROM tbl_userinfo";
          //	Ignore the CA2100 warning in the next line.
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);
          string SqlID = null;
          // Cleared here even though this method never refills it, so a later DownloadSetup needs
          // GetName again.
          strNameDL = null;

          try
          { // To catch Database exceptions.
            sqlC.Open();

            SqlDataReader reader = sqlCmd.ExecuteReader();
            while (reader.Read())
            {
              SqlID = reader[0].ToString();
              // Exact, case-sensitive string match against the caller's key.
              if (SqlID == strActivationKey)
              {
                Version = reader[1].ToString();
                break;
              }
            }
            reader.Close();
          }
          catch (SqlException)
          // Trap SqlException
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            sqlC.Close();
            return false;
          }
          sqlC.Close();
        }
        else
        {
          try
          {
            jesc = new DRADETIAService.JBLRServiceSoapClient();
            Version = jesc.SoftwareVersion(strActivationKey);
          }
          catch (Exception)
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            return false;
          }
        }

        return true;
      }

      /// <summary>
      /// Returns true only when the key exists; bKeyUsed then tells whether every row for that key
      /// is already marked used, and bInvalidKey is set when no row exists.
      /// </summary>
      public bool SelectStatement(out bool bKeyUsed)
      {
        bool retVal = false;
        bKeyUsed = false;
        bInvalidKey = false;

        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          bKeyUsed = false;
          bRetry = false;

          if (sqlC == null) return false;

          string strSql = "SELECT COUNT(*) FROM tbl_userinfo WHERE ActivationKeyID = @key";
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);
          // A null key is sent as an empty string, so it simply matches no row instead of failing
          // the parameter.
          sqlCmd.Parameters.AddWithValue("@key", strActivationKey ?? "");

          int nRecsAffected = 0;

          try
          { // To catch Database exceptions.
            sqlC.Open();
            nRecsAffected = (int)sqlCmd.ExecuteScalar();
            if (nRecsAffected > 0)
            {
              // Narrows the same WHERE clause; e.g. two rows for the key with IsKeyUsed = 1 on
              // both give counts 2 then 0, so bKeyUsed becomes true.
              strSql += " AND IsKeyUsed = 0";
              // A fresh command needs the @key parameter added again, because parameters belong to
              // the command object.
              sqlCmd = new SqlCommand(strSql, sqlC);
              sqlCmd.Parameters.AddWithValue("@key", strActivationKey ?? "");
              nRecsAffected = (int)sqlCmd.ExecuteScalar();
              if (nRecsAffected > 0) bKeyUsed = false;
              else bKeyUsed = true;
              retVal = true;
            }
            else
            {
              bInvalidKey = true;
            }
          }
          catch (SqlException)
          // Trap SqlException
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            sqlC.Close();
            return false;
          }
          sqlC.Close();
        }
        else
        {
          try
          {
            jesc = new DRADETIAService.JBLRServiceSoapClient();
            System.Data.DataSet dSet = new System.Data.DataSet();
            dSet = jesc.GetAllInfo(strActivationKey);
            if (dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
            {
              // Column 19 must hold a bool; any other value throws and falls into the catch,
              // reporting a connection error.
              bKeyUsed = (bool)dSet.Tables[0].Rows[0][19];
              retVal = true;
            }
            else
            {
              bInvalidKey = true;
            }
          }
          catch (Exception)
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            return false;
          }
        }

        return retVal;
      }

      /// <summary>
      /// Writes ClientsNewVersion against strActivationKey; on the SQL path success means at least
      /// one row changed, so an unknown key returns false without a dialog.
      /// </summary>
      public bool UpdateStatement(string ClientsNewVersion)
      {
        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          bRetry = false;

          if (sqlC == null) return false;

          String strSql;

          strSql = "UPDATE tbl_userinfo SET SoftwareVersion = @version " +
                   "WHERE ActivationKeyID = @key";
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);
          sqlCmd.Parameters.AddWithValue("@version", ClientsNewVersion ?? "");
          sqlCmd.Parameters.AddWithValue("@key", strActivationKey ?? "");

          int nRecsAffected = 0;

          try
          { // To catch Database exceptions.
            sqlC.Open();
            nRecsAffected = sqlCmd.ExecuteNonQuery();
          }
          catch (SqlException)
          // Trap SqlException
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            sqlC.Close();
            return false;
          }
          sqlC.Close();
          if (nRecsAffected > 0) return true;

          // No records were updated...
          return false;
        }
        else
        {
          try
          {
            jesc = new DRADETIAService.JBLRServiceSoapClient();
            // The returned string is not examined; success here means only that the call completed
            // without throwing.
            jesc.UpdateSoftwareVersion(strActivationKey, ClientsNewVersion);
          }
          catch (Exception)
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            return false;
          }
        }
        return true;
      }

      /// <summary>
      /// Opens and closes a connection once to surface any SqlException text in a message box;
      /// nothing is returned.
      /// </summary>
      public void Test()
      {
        SqlConnection sqlC = SqlInformation();
        try
        { // To catch Database exceptions.
          sqlC.Open();
        }
        catch (SqlException ex)
        // Trap SqlException
        {
          MessageBox.Show(ex.Message);
        }
        sqlC.Close();
      }

      /// <summary>
      /// Marks the key as used; on the SQL path it returns true only when a row was updated.
      /// </summary>
      public bool UpdateActivationStatement()
      {
        bool retVal = false;
        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          bRetry = false;

          if (sqlC == null) return false;

          String strSql;
          strSql = "UPDATE tbl_userinfo SET IsKeyUsed = 1 WHERE ActivationKeyID = @key";
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);
          sqlCmd.Parameters.AddWithValue("@key", strActivationKey ?? "");

          int nRecsAffected = 0;

          try
          { // To catch Database exceptions.
            sqlC.Open();
            nRecsAffected = sqlCmd.ExecuteNonQuery();
            if (nRecsAffected > 0) retVal = true;
            else retVal = false;
          }
          catch (SqlException)
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            sqlC.Close();
            return false;
          }
          sqlC.Close();
        }
        else
        {
          try
          {
            DRADETIAService.JBLRServiceSoapClient client = new DRADETIAService.JBLRServiceSoapClient();
            // On this path retVal is set whenever the service call completes without throwing.
            client.CheckKey(strActivationKey);
            retVal = true;
          }
          catch (Exception)
          {
            bRetry = false;
            if (MessageBox.Show(ErrorMess, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;
            return false;
          }
        }
        return retVal;
      }

      /// <summary>
      /// Only checks that some network interface is up, not that the server is reachable; any
      /// exception is treated as no connection.
      /// </summary>
      public bool ConnectionExists(bool bMessage)
      {
        string Mess = "No Internet connection was found.\nPlease verify you have an active network connection with access to the Internet";

        try
        {
          if (!NetworkInterface.GetIsNetworkAvailable())
          {
            if (bMessage)
              MessageBox.Show(Mess);
            return false;
          }
        }
        catch
        {
          if (bMessage)
            MessageBox.Show(Mess);
          return false;
        }
        return true;
      }

      /// <summary>
      /// Streams the file named by strNameDL from the FtpServer setting into filePath, raising
      /// Update as progress changes. Returns false, with bRetry from the dialog, on any exception.
      /// </summary>
      public bool DownloadSetup()
      {
        FtpWebRequest ftpRequest = null;
        string ftpServerIP = System.Configuration.ConfigurationManager.AppSettings["FtpServer"];
        string ftpUserName = "software";
        string ftpPassword = "<ftp-password>";
        filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII\\Updates";
        fileSize = 0;

        FileStream outputStream = null;
        FtpWebResponse ftpResponse = null;
        Stream ftpStream = null;

        bRetry = false;
        try
        {
          // strNameDL must already be set by GetName; it is joined into both the FTP URI and the
          // local path.
          Uri serverFile = new Uri("ftp://" + ftpServerIP + "/" + strNameDL);

          // Create the file on this computer...
          Directory.CreateDirectory(filePath);
          string storePath = Path.Combine(filePath, strNameDL);
          // FileMode.Create overwrites any earlier copy of the same file.
          outputStream = new FileStream(storePath, FileMode.Create);

          ftpRequest = (FtpWebRequest)WebRequest.Create(serverFile);
          ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
          ftpRequest.UseBinary = true;
          ftpRequest.Credentials = new NetworkCredential(ftpUserName, ftpPassword);

          ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();

          ftpStream = ftpResponse.GetResponseStream();

          // If the header is missing or not a number, fileSize falls back to the value stored in
          // the data source.
          if (!int.TryParse(ftpResponse.Headers["Content-Length"], out fileSize))
          {
            // Connection to FTP doesn't always give Content-Length properly.
            GetFileSize();
          }

          DateTime DTCurrent = DateTime.Now;

          // Still zero after the fallback, so progress switches to time-based notifications.
          if (fileSize == 0)
          {
            // The proper file size isn't available...
            // So notify the dialog on a timed basis instead
            bText = true;
            // First timed update is due half a second after the start.
            DTCurrent = DTCurrent.AddSeconds(.5);
            if (Update != null)
            {
              // Send message to the dialog...
              Update(this, new EventArgs());
            }
          }

          DateTime DTInterval;
          int bufferSize = 4096;
          int readCount;
          byte[] buffer = new byte[bufferSize];
          readCount = ftpStream.Read(buffer, 0, bufferSize);
          TransBytes = 0;
          long nProLevel = 0;
          // Reads in 4096-byte blocks until Read returns 0, which marks the end of the stream.
          while (readCount > 0)
          {
            outputStream.Write(buffer, 0, readCount);
            readCount = ftpStream.Read(buffer, 0, bufferSize);
            TransBytes = TransBytes + readCount;

            // Time-based mode: fires at most once per 0.2 s step, stepping DTCurrent forward from
            // its last due time rather than from now.
            if (bText)
            {
              // The proper file size can't be determined...
              // So just notify on a timed basis...
              DTInterval = DateTime.Now;
              if (DTInterval > DTCurrent)
              {
                Update?.Invoke(this, new EventArgs());
                DTCurrent = DTCurrent.AddSeconds(.2);
              }
            }
            else // file size is known...
            {
              // Send file progress report...
              if (fileSize > 0)
                nProg = (TransBytes * 100) / fileSize;
              else
                nProg = TransBytes;
              // Have to lighten up on the updates to the main form... There's a flicker problem.
              if ((nProg / 5) > nProLevel)
              {
                // Fires only when progress crosses a new 5 percent band; e.g. fileSize 200000 and
                // TransBytes 50000 give nProg 25, band 5, so it fires once band 4 has passed.
                Update?.Invoke(this, new EventArgs());
                nProLevel = nProg / 5;
              }
            }
          }
          // Forces a final 100 so the dialog shows completion regardless of integer rounding.
          if (fileSize > 0) nProg = 100;

          // Send message to the dialog...
          Update?.Invoke(this, new EventArgs());

          ftpStream.Close();
          outputStream.Close();
          ftpResponse.Close();
        }
        catch (Exception)
        {
          // Any failure, including missing strNameDL or an unwritable folder, lands here; Retry
          // sets bRetry for the caller.
          if (MessageBox.Show("LAC II was unable to download the new installation file.\n\n" +
                              "Please verify your internet connection is active and select RETRY.\n\n" +
                              "If the software is still unable to automatically download the update file\n" +
                              "then select CANCEL, and visit www.vendor.example/LAC to download the latest version\n" +
                              "using the link \"Download latest version – Previously Registered Users\"",
                              "Error", MessageBoxButtons.RetryCancel) == DialogResult.Retry) bRetry = true;

          // Only the streams that were actually opened before the failure are closed.
          if (ftpStream != null) ftpStream.Close();
          if (outputStream != null) outputStream.Close();
          if (ftpResponse != null) ftpResponse.Close();

          return false;
        }

        return true;
      }

      /// <summary>
      /// Fallback for DownloadSetup: reads the installer size from the fixed-key row, leaving
      /// fileSize 0 if it cannot. It shows no dialog, even on the SQL path.
      /// </summary>
      void GetFileSize()
      {
        fileSize = 0;
        bRetry = false;

        // Get the requisite info from the SQL database...
        //	filePath
        filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRADETIA Professional\\LACII\\Updates";

        if (bServ)
        {
          SqlConnection sqlC = SqlInformation();
          if (sqlC == null) return;

          string strSql = "SELECT ActivationKeyID, Address2 FROM tbl_userinfo";
          //	Ignore the CA2100 warning in the next line.
          SqlCommand sqlCmd = new SqlCommand(strSql, sqlC);

          try
          { // To catch Database exceptions.
            sqlC.Open();
            SqlDataReader reader = sqlCmd.ExecuteReader();
            while (reader.Read())
            {
              string SqlID = reader[0].ToString();
              if (SqlID == "0000.0000.0000.0000")
              {
                // int.Parse is outside the SqlException catch, so a non-numeric value throws up
                // into DownloadSetup's handler.
                fileSize = int.Parse(reader[1].ToString());
                break;
              }
            }
            reader.Close();
          }
          catch (SqlException)
          // Trap SqlException
          {
            // A database error leaves fileSize at 0, which puts the download in time-based
            // progress mode.
            bRetry = false;
            sqlC.Close();
            return;
          }
          sqlC.Close();
        }
        else
        {
          try
          {
            jesc = new DRADETIAService.JBLRServiceSoapClient();
            System.Data.DataSet dSet = new System.Data.DataSet();
            dSet = jesc.GetAllInfo("0000.0000.0000.0000");
            if (dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
            {
              // Any failure on the service path is swallowed by the empty catch, so fileSize
              // simply stays 0.
              fileSize = int.Parse((string)dSet.Tables[0].Rows[0][6]);
            }
          }
          catch (Exception)
          {
          }
        }
      }

      /// <summary>
      /// Creates the shared service client; each service-path method also builds its own client
      /// before calling.
      /// </summary>
      public void ServInit()
      {
        jesc = new DRADETIAService.JBLRServiceSoapClient();
      }
    }
}

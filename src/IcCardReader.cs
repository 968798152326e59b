/*
 * Wraps a native card reader library in instance methods that open and close a serial port, beep,
 * read a four-byte card serial, change a sector password and write a block. Each wrapper catches
 * any managed exception, shows its message in an error dialog and returns a fixed negative code,
 * an empty string or null instead of throwing. The byte array from the serial read is the form the
 * password and write calls take as their first argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class IcCardReader
{
    #region  --DLL 導入方法--

    [DllImport("ICRead.dll", EntryPoint = "IC_open_Com")]
    private static extern int IC_Open_Com(string COMName, int Baud);

    /// <summary>
    /// IC_Close_Com takes no port argument, so the native library decides which port it closes.
    /// </summary>
    [DllImport("ICRead.dll", EntryPoint = "IC_Close_Com")]
    private static extern int IC_Close_Com();

    [DllImport("ICRead.dll", EntryPoint = "IC_Read_SerialNO")]
    private static extern int IC_Read_SerialNo(byte[] SerialNo);

    [DllImport("ICRead.dll", EntryPoint = "IC_Beef")]
    private static extern int IC_Beep(int Times);

    [DllImport("ICRead.dll", EntryPoint = "IC_Read")]
    private static extern int IC_Read(byte[] SerialNo, int Sector, int Block, byte[] Pwd, byte[] Data);

    [DllImport("ICRead.dll", EntryPoint = "Ic_Write")]
    private static extern int IC_Write(byte[] SerialNo, int Sector, int Block, byte[] Pwd, byte[] Data);

    [DllImport("ICRead.dll", EntryPoint = "IC_Change_Pws")]
    private static extern int IC_Change_Pws(byte[] SerialNo, int Sector, byte[] OldPwd, byte[] NewPwd);

    #endregion

    #region  --公開方法--

    public int OpenCOM(string COMName, int Baud)
    {
        try
        {
            // The native return value is passed back unchanged; only the exception path maps to
            // the fixed code below.
            return IC_Open_Com(COMName, Baud);
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Each wrapper returns its own negative code from its catch, so a caller can tell
            // which wrapper's call threw.
            return -88090101;
        }
    }

    public int CloseCOM()
    {
        try
        {
            return IC_Close_Com();
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -88090102;
        }
    }

    public int Beep(int times=1)
    {
        try
        {
            return IC_Beep(times);
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -88090103;
        }
    }

    public string ReadSerialNo_string()
    {
        try
        {
            byte[] SerialNo = new byte[4];
            string DataString = string.Empty;
            // ReadSerialNo_byte returns null on a nonzero native result or an exception; the check
            // below turns that into an empty string.
            SerialNo = this.ReadSerialNo_byte();

            if (SerialNo == null)
            {
                DataString = "";
            }
            else
            {
                foreach (byte Data in SerialNo)
                {
                    // Two hex digits a byte, so bytes 0x0A,0xFF,0x01,0x2B become "0AFF012B" and
                    // different serials never yield the same text.
                    DataString += Data.ToString("X2");
                }
            }

            return DataString;
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return "";
        }

    }

    /// <summary>
    /// Formats a caller-supplied serial the same way without touching the reader; a null array
    /// throws inside the try and yields an empty string after the dialog.
    /// </summary>
    public string ReadSerialNo_string(byte[] serialNo)
    {
        try
        {
            string DataString = string.Empty;

            foreach (byte Data in serialNo)
            {
                DataString += Data.ToString("X2");
            }

            return DataString;
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return "";
        }

    }
    
    public byte[] ReadSerialNo_byte()
    {
        try
        {
            byte[] SerialNo = new byte[4];
            // Zero from the native call means success; any other value discards the buffer and
            // returns null, so the reason code is not passed on.
            if (IC_Read_SerialNo(SerialNo) == 0)
            {
                return SerialNo;
            }
            return null;
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }
    }

    public int WriteHotelCode()
    {
        return 0;
    }


    /// <summary>
    /// 修改密碼
    /// </summary>
    public int ModifyPwd(byte[] serialNo, int sector, byte[] oldPwd, byte[] newPwd)
    {
        try
        {
            return IC_Change_Pws(serialNo, sector, oldPwd, newPwd);
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return -88090104;
        }

    }


    /// <summary>
    /// 寫數據
    /// </summary>
    public int Write(byte[] serialNo, int sector, int block, byte[] pwd, byte[] data, byte fill = 0xFF)
    {
        // The native write always receives 16 bytes: the caller's bytes go to the front and the
        // rest take fill, so 3 bytes with the default fill send those 3 followed by 13 bytes of
        // 0xFF.
        byte[] Data = new byte[16];

        try
        {
            int i = 0;
            for (; i < data.Length; i++)
            {
                Data[i] = data[i];
            }

            // Exactly 16 bytes need no padding; otherwise i restarts at data.Length, the first
            // unfilled slot.
            if (data.Length != 16)
            {
                i = data.Length;
                for (; i < 16; i++)
                {
                    Data[i] = fill;
                }
            }

            return IC_Write(serialNo, sector, block, pwd, Data);
        }
        catch (Exception Exc)
        {
            MessageBox.Show(Exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Exceptions from the copy loops reach this catch as well as those from the native
            // write, since both run inside the try.
            return -880905;
        }
    }
    #endregion
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Helpers shared by the forms, reached through clsVariable.Func.
    /// </summary>
    public class clsFunction
    {
        /// <summary>
        /// Waits while the message loop keeps running, so replies handled through Invoke arrive
        /// during the wait.
        /// </summary>
        public void Delay(double milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// KeyPress handler: lets digits and control keys (Backspace) through.
        /// </summary>
        public void OnlyInputFigure(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clamps a number to min..max; "" and text that is not a number come back unchanged, as
        /// does a number in range.
        /// </summary>
        public string ValidateNumberRange(string text, int min, int max, string s1 = "", string s2 = "", string s3 = "")
        {
            long value;
            if (!long.TryParse(text, out value))
            {
                // Only digits, but too many for a number: above max.
                return text != "" && text.Trim("0123456789".ToCharArray()) == "" ? max.ToString() : text;
            }
            if (value > max)
            {
                return max.ToString();
            }
            if (value < min)
            {
                return min.ToString();
            }
            return text;
        }

        public string GetKeyFunctionDesc(string fType, int id)
        {
            foreach (DataRow dr in clsVariable.dtKeyFunction.Rows)
            {
                if (dr["fType"].ToString() == fType && Convert.ToInt32(dr["fID"]) == id)
                {
                    return dr["fDescription"].ToString();
                }
            }
            return "";
        }

        public int GetKeyFunctionID(string fType, string description)
        {
            foreach (DataRow dr in clsVariable.dtKeyFunction.Rows)
            {
                if (dr["fType"].ToString() == fType && dr["fDescription"].ToString() == description)
                {
                    return Convert.ToInt32(dr["fID"]);
                }
            }
            return -1;
        }

        /// <summary>
        /// A month number as its English abbreviation ("Mar"), or a number as two digits ("05").
        /// </summary>
        public string FormatString(int value, bool monthName)
        {
            return monthName ? CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(value) : value.ToString("00");
        }

        /// <summary>
        /// "Mar" gives "03".
        /// </summary>
        public string ConvertToDateNumber(string monthAbbrev)
        {
            return (Array.IndexOf(CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames, monthAbbrev) + 1).ToString("00");
        }

        public bool ExistCard(string cardNumber, out DataRow row)
        {
            row = clsVariable.Database.ExecuteDataRow("SELECT * FROM CardInfo WHERE fCardNumber = @p0", cardNumber);
            return row != null;
        }

        public List<string> GetAllLocalIPAddress()
        {
            List<string> list = new List<string>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        list.Add(address.Address.ToString());
                    }
                }
            }
            return list;
        }
    }
}

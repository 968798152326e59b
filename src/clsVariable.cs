/*
 * Holds the program-wide shared state as static members: fixed settings, single instances of the
 * database, card reader, helper and socket objects, the current login, hotel code, card, building,
 * floor and room selections, and the Win32 calls used to drag and animate windows. Any code reads
 * and writes these fields directly, so a change made by one form is seen by all others. The static
 * initializers create these objects the first time any static field of the class is used.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Net.Sockets;

namespace SmartHotel
{
    public static class clsVariable
    {
        public const string CONST_VERSION = "1.38";
        public const string CONST_UPDATED_DATE = " (Updated on Jun 20, 2014)";
        public const double CONST_OPACITY = 1.0;

        public static bool COMIsOpened = true;



        public static Database Database = new Database();
        /// <summary>
        /// Has no initializer, so it stays null until other code assigns a table to it.
        /// </summary>
        public static DataTable dtKeyFunction;
        public static IcCardReader CardReader = new IcCardReader();
        public static clsFunction Func = new clsFunction();
        public static clsSocket Socket = new clsSocket();
        /// <summary>
        /// Starts as an empty table with no columns, so columns must be defined before rows can be
        /// added.
        /// </summary>
        public static DataTable OnlineDevices = new DataTable();

        //With any setting
        public const int CONST_TIMEOUT_SCAN_ONLINE_DEVICES = 5000;
        public const string CONST_LOGO_GUID = "AE4C8FC2-1427-47B8-8DFD-DB914C60D6DE";
        public const string CONST_PRO_PIC_DOORBELL = "BF9DBB1F-9CD3-4A91-B3E5-09171AE7A8CB";
        public const string CONST_PRO_PIC_CARDHOLDER = "C7A56D6B-F9CF-46A5-A2B1-4889EF36AFB5";
        public const string CONST_PRO_PIC_AUXPOWER = "DE06EA14-8629-4877-893C-86029CCDC7FB";
        public const string CONST_PRO_PIC_BEDSIDE = "E735562A-2EEB-48E5-8D37-CA8CA8E229E7";
        public const string CONST_PRO_PIC_MIXCONTROLLER = "FDDF7A2F-0766-402C-9783-2DA9A189BB23";
        public const int CONST_MAX_ROOM_COUNT = 90;
        public const int CONST_MIN_LEN_OF_UDP = 27;
        public const byte CONST_START_POS_OF_UDP_PACKETS = 16;
        public const byte CONST_SELF_SUBNET_ID = 7;
        public const byte CONST_SELF_DEVICE_ID = 196;
        public const byte CONST_SELF_DEVICE_TYPE_H = 7;
        public const byte CONST_SELF_DEVICE_TYPE_L = 196;
        /// <summary>
        /// Both start at -1, a value that no byte-typed buildingNo or floorNo in RoomInfo can hold.
        /// </summary>
        public static int CurrentBuilding = -1;
        public static int CurrentFloor = -1;
        /// <summary>
        /// Despite its prefix, this is a writable static field, not a constant.
        /// </summary>
        public static int CONST_GENERATION_NO = 4;

        public static HotelCode CurrentHotelCode = new HotelCode();

        public static UDPPackage UDP = new UDPPackage();

        public static LoginInfo CurrentLogin = new LoginInfo();

        /// <summary>
        /// A fixed array of 90 structs, so every slot exists from the start with all fields zero,
        /// and valid indexes run from 0 to 89.
        /// </summary>
        public static RoomInfo[] Rooms = new RoomInfo[CONST_MAX_ROOM_COUNT];

        public static CardInfo CurrentCard = new CardInfo();

        /// <summary>
        /// Six entries whose valid flag starts false and whose subnet and device IDs start at zero.
        /// </summary>
        public static SelectDevices[] SelectedDevices = new SelectDevices[6];





        /// <summary>
        /// Values match the Win32 AnimateWindow flags; combine them with bitwise OR and cast to int
        /// for dwFlags, adding AW_HIDE to hide a window or AW_ACTIVATE to show it.
        /// </summary>
        public enum Animate
        {
            AW_HOR_POSITIVE = 0x00000001,
            AW_HOR_NEGATIVE = 0x00000002,
            AW_VER_POSITIVE = 0x00000004,
            AW_VER_NEGATIVE = 0x00000008,
            AW_CENTER = 0x00000010,
            AW_HIDE = 0x00010000,
            AW_ACTIVATE = 0x00020000,
            AW_SLIDE = 0x00040000,
            AW_BLEND = 0x00080000
        }

        //For API
        [DllImport("user32.dll ")]
        public static extern void ReleaseCapture();
        [DllImport("user32.dll ")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        //For API, AnimateWindow
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        //Const windows flags
        public const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// Used as the wParam of WM_SYSCOMMAND after ReleaseCapture, so the window follows the
        /// mouse as if its title bar were dragged (SC_MOVE plus HTCAPTION).
        /// </summary>
        public const int SC_DRAGMOVE = 0xF012;

        public enum DeviceType : ushort
        {
            HOTEL_DOOR_BELL = 5000,
            HOTEL_CARD_HOLDER = 5010,
            HOTEL_MIX_CONTROLLER = 5020,
            HOTEL_BEDSIDE = 5030,
            HOTEL_AUX_POWER = 5040
        }

        public struct LoginInfo
        {
            public string userID; //用户名
            public string userPwd; 
            public string userShortID; //用户名的缩写，用在socket，转成二进制传输
            public int userPurview; //权限
        }

        /// <summary>
        /// Keeps the code both as text and as bytes; the byte array is null until assigned, and
        /// this struct does nothing to keep the two forms in step.
        /// </summary>
        public struct HotelCode
        {
            public string hotelCode_string;
            public byte[] hotelCode_byte;
        }

        public struct RoomInfo
        {
            public byte buildingNo;
            public byte floorNo;
            public byte roomNo;
            public byte year;
            public byte month;
            public byte day;
            public byte hour;
            public byte minute;
        }

        public struct SelectDevices
        {
            public bool valid;
            public byte subnetID;
            public byte deviceID;
        }

        /// <summary>
        /// lengthOfAddtional is stored apart from the addtional array, and that array is null until
        /// assigned.
        /// </summary>
        public struct UDPPackage
        {
            public int lengthOfAddtional;
            public ushort operateCode;
            public byte[] addtional;
            public byte subnetID;
            public byte deviceID;
        }

        /// <summary>
        /// Because this is a struct, copying CurrentCard copies its byte fields, but the copy and
        /// the original share the same publisher array.
        /// </summary>
        public struct CardInfo
        {
            public byte cardType;
            public byte cardValid;
            public byte[] publisher;
            public byte permission;
            public byte count;
        }
    }
}

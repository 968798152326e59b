namespace SmartHotel
{
    partial class frmMixController
    {
        private sealed partial class ReplyDispatcher
        {
            /// <summary>
            /// One reply from the controller as DataArrival received it, with the form it is for.
            /// </summary>
            public sealed class ReplyPacket
            {
                public frmMixController Owner;
                public ushort operateCode;
                public int lenOfAddtional;
                public byte[] addtional;
            }

            private ReplyPacket Packet;

            // Dispatch appends the decoded text to these, so each reply starts from "".
            private string remark = "";
            private string mac = "";

            public ReplyDispatcher(ReplyPacket packet)
            {
                Packet = packet;
            }
        }
    }
}

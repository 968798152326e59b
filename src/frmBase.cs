using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// The base of every form of the program.
    /// </summary>
    public class frmBase : Form
    {
        public frmBase()
        {
        }
    }
}

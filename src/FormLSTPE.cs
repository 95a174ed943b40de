using System.Windows.Forms;

namespace TalroNex
{
    public partial class FormLSTPE : Form
    {

    }
}

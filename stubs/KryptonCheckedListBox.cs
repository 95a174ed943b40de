// Stand-in for ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox (Krypton toolkit): a plain
// CheckedListBox with the one member the form sets beside it, ItemStyle, which draws nothing.
namespace ComponentFactory.Krypton.Toolkit
{
    public enum ButtonStyle
    {
        NavigatorMini
    }

    public class KryptonCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        public ButtonStyle ItemStyle { get; set; }
    }
}

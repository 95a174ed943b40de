// Stand-in for the XPropListCtrl property list: a System.Windows.Forms.PropertyGrid that edits the
// selected objects' properties and reports each edit as PropertyValueChanged. The look-and-feel
// properties are kept as plain values and change nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPropListCtrl
{
    public class XPropList : PropertyGrid
    {
        public Color ColorHeaderFront { get; set; }
        public Color ColorHeaderRear { get; set; }
        public Color ColorHeaderText { get; set; }
        public Color ColorItemCaption { get; set; }
        public bool ExpandVisible { get; set; }
        public bool FieldBinding { get; set; }
        public float FontSize { get; set; }
        public bool ForceInit { get; set; }
        public string HeaderName { get; set; }
        public string LabelDescription { get; set; }
        public bool ReadyOnly { get; set; }
        public bool ResetVisible { get; set; }
        public bool UseDescription { get; set; }

        public new event EventHandler PropertyValueChanged;

        public void SelectObjects(object[] objects, bool bRefresh, int nIndex)
        {
            SelectedObjects = objects;
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            PropertyValueChanged?.Invoke(this, e);
        }
    }
}

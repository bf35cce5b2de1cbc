// Stand-in for ReDrawBaseControl, the custom-drawn control library of the larger program, which is
// not available here. Each control is the WinForms control it extends, with the properties the
// designers set stored as given. CustomComboBox draws its item texts itself, since the designers
// make it owner-drawn.
using System.Drawing;
using System.Windows.Forms;

namespace ReDrawBaseControl.model
{
    public enum enumTBType
    {
        Normal,
        Number,
        Double
    }
}

namespace ReDrawBaseControl
{
    public class TTextBoxBorderRenderStyle
    {
        public Color LineColor { get; set; }
        public float LineWidth { get; set; }
    }

    public class CustomComboBox : ComboBox
    {
        public Color ArrowColor { get; set; }
        public bool ArrowEnabled { get; set; }
        public int ArrowWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BoxBackColor { get; set; }
        public Color BoxBgEnColor { get; set; }
        public Color BoxBgUnColor { get; set; }
        public ButtonBorderStyle BoxBorderStyle { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public bool UseMouseWheelSelect { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                using (Brush brush = new SolidBrush(selected ? SystemColors.HighlightText : FontColor))
                {
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font ?? Font, brush, e.Bounds);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class CustomTextBox : TextBox
    {
        public bool AllowReturn { get; set; }
        public TTextBoxBorderRenderStyle BorderRenderStyle { get; set; }
        public model.enumTBType CheckType { get; set; }
        public Padding TextMargin { get; set; }
        public Color ModifiableColor { get; set; }
    }

    public class CustomDataGridView : DataGridView
    {
        public int checkBoxIndex { get; set; }
        public int checkBoxLeft { get; set; }
        public string columnName { get; set; }
    }

    public class CustomCheckBox : CheckBox
    {
        public Color BorderBgColor { get; set; }
        public Color FontColor { get; set; }
        public Image SelImg { get; set; }
        public Image UnSelImg { get; set; }
    }
}

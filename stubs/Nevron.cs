// Stand-in for Nevron's commercial WinForms control suite: the controls derive from the plain
// WinForms ones and keep the settings that the designer files make; it draws nothing of its own.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nevron.UI
{
    public enum BlendStyle { Solid, Glass, Gradient }
}

namespace Nevron.UI.WinForm.Controls
{
    public enum ColorScheme { Default }
    public enum GroupBoxStyle { Standard }
    public enum PredefinedFrame { None }

    public class NPalette
    {
        public ColorScheme BaseScheme { get; set; }
        public Nevron.UI.BlendStyle BlendStyle { get; set; }
        public Color Window { get; set; } = SystemColors.Window;
        public Color Control { get; set; } = SystemColors.Control;
    }

    public class NDataGridView : DataGridView
    {
        public NPalette Palette { get; set; }
    }

    public class NGroupBox : GroupBox
    {
        public NPalette Palette { get; } = new NPalette();
        public GroupBoxStyle Style { get; set; }
    }

    public class NMenuOptions
    {
        public Font DefaultFont { get; set; }
    }

    public class NUIManagerController : Component, ISupportInitialize
    {
        public NMenuOptions MenuOptions { get; } = new NMenuOptions();
        public NPalette Palette { get; } = new NPalette();
        public PredefinedFrame PredefinedFrame { get; set; }
        public Control TopLevelControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

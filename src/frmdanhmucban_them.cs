/*
 * Sets up an Office-style dialog whose size, text, caption, start position and a flag come from
 * lookup tables at construction; disposal releases its container before base cleanup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using App.Holders;

namespace PellaLio.Admin
{
    public class frmdanhmucban_them : OfficeForm
    {
        private IContainer components = null;

        #region Constructor

        public frmdanhmucban_them()
        {
            InitializeComponent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // When disposing, a null container yields 1, so its disposal is skipped.
            int skipComponents = !disposing ? ConstantTable.Lookup(91872) : (components == null ? 1 : 0);
            if (skipComponents == 0)
            {
                ComponentDisposer.Dispose(components);
            }
            BaseDisposer.DisposeBase(this, disposing);
        }

        private void InitializeComponent()
        {
            FormInitializer2.Apply(this);
            FormSizeSetter.Set(this, new Size(ConstantTable.Lookup(91876), ConstantTable.Lookup(91880)));
            TextSetter.SetFormText(this, ResourceStrings.GetString2(100305));
            StartPositionSetter.Set(this, (FormStartPosition)ConstantTable.Lookup(91884));
            CaptionSetter.Set(this, ResourceStrings.GetString2(100342));
            FormFlagSetter.Set(this, ConstantTable.Lookup(91888) != 0);
        }
    }
}

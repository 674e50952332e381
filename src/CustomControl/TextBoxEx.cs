using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace CustomControl
{
    /// <summary>
    /// A TextBox whose typed text is limited by its length in GBK bytes, as the radio stores it.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        [DefaultValue(0)]
        public int MaxByteLength { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Refuses(this, e.KeyChar, this.MaxByteLength))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// True when typing c over the selection of box would pass maxBytes GBK bytes (0 is no
        /// limit).
        /// </summary>
        public static bool Refuses(TextBox box, char c, int maxBytes)
        {
            if (maxBytes <= 0 || char.IsControl(c))
            {
                return false;
            }
            string rest = box.Text.Remove(box.SelectionStart, box.SelectionLength);
            return Encoding.GetEncoding("GBK").GetByteCount(rest + c) > maxBytes;
        }
    }
}

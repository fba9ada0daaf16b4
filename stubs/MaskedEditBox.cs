// Replacement of a third-party masked edit box (not served here): a TextBox held to a mask of
// 'x' (one hex digit) and literal characters such as '-'. Its Text keeps the literals.
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class MaskedEditBox : TextBox, ISupportInitialize
    {
        string mask = "";

        public bool UseLocaleDefault { get; set; }

        /// <summary>Setting the mask keeps the digits already typed and fills the rest with 0.</summary>
        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value ?? "";
                MaxLength = mask.Length;
                Text = Apply(HexDigits(Text));
            }
        }

        static string HexDigits(string text)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in text)
                if (System.Uri.IsHexDigit(c))
                    digits.Append(c);
            return digits.ToString();
        }

        string Apply(string digits)
        {
            StringBuilder text = new StringBuilder();
            int next = 0;
            foreach (char m in mask)
                text.Append(m == 'x' ? (next < digits.Length ? digits[next++] : '0') : m);
            return text.ToString();
        }

        /// <summary>A typed hex digit overwrites the next digit place; other characters are refused.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || mask.Length == 0)
                return;
            e.Handled = true;
            int position = SelectionStart;
            while (position < mask.Length && mask[position] != 'x')
                position++;
            if (position >= mask.Length || !System.Uri.IsHexDigit(e.KeyChar))
                return;
            int digitIndex = mask.Substring(0, position).Split('x').Length - 1;
            StringBuilder digits = new StringBuilder(HexDigits(Text).PadRight(digitIndex + 1, '0'));
            digits[digitIndex] = char.ToUpperInvariant(e.KeyChar);
            Text = Apply(digits.ToString());
            SelectionStart = position + 1;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

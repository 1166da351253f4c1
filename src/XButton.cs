/*
 * A Button with settable slots for a small font and large and small texts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuanoTro
{
    public class XButton : Button
    {
        public Font SmallFont { get; set; }
        public string TextLarge { get; set; }
        public string TextSmall { get; set; }
    }
}

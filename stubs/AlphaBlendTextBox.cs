// Stand-in for the outside ZBobb.AlphaBlendTextBox control, which no package registry serves:
// a plain TextBox; BackAlpha is kept, and the alpha blending, which is drawing only, is left out.
using System.Windows.Forms;

namespace ZBobb
{
    public class AlphaBlendTextBox : TextBox
    {
        public int BackAlpha { get; set; }
    }
}

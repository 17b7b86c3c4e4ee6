using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    /// <summary>
    /// Group of a command page with a caption bar on top. A click on the bar folds the group to
    /// the bar, and the next click opens it again.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        private const int CaptionBarHeight = 22;
        private string caption = "";
        private Color captionbar_backcolor = SystemColors.ControlDarkDark;
        private int expanded_height;
        private bool collapsed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        public Color CaptionBarBackColor
        {
            get { return captionbar_backcolor; }
            set { captionbar_backcolor = value; Invalidate(); }
        }

        /// <summary>
        /// Size taken when the group opens again; an empty size keeps the height it had.
        /// </summary>
        public Size ExpandToSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(captionbar_backcolor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, Width, CaptionBarHeight);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, caption, bold, new Rectangle(8, 0, Width - 8, CaptionBarHeight),
                    Color.White, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= CaptionBarHeight)
                return;
            if (collapsed)
            {
                Height = ExpandToSize.IsEmpty ? expanded_height : ExpandToSize.Height;
            }
            else
            {
                expanded_height = Height;
                Height = CaptionBarHeight;
            }
            collapsed = !collapsed;
        }
    }
}

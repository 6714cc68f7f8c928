/*
 * Implements a toolbar button that places its image above the text, scales it to fit, and can
 * repaint through an offscreen buffer with high-quality smoothing. When UseAntiAlias is off,
 * painting goes straight to ToolStripButton; when it is on, the base drawing runs on the buffer's
 * Graphics after the buffer is cleared to BackColor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public class MakeToolStripButton : ToolStripButton
    {
        // 添加是否使用抗锯齿的属性
        private bool _useAntiAlias = true;

        public MakeToolStripButton()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ImageScaling = ToolStripItemImageScaling.SizeToFit;
        }

        // 添加属性来控制是否启用抗锯齿
        public bool UseAntiAlias
        {
            get { return _useAntiAlias; }
            set
            {
                _useAntiAlias = value;
                // Repaints so the new mode is used at once.
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!_useAntiAlias)
            {
                // 如果禁用抗锯齿，调用基类方法
                base.OnPaint(e);
                return;
            }

            // 使用双缓冲
            using (BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.ClipRectangle))
            {
                // 在缓冲区中绘制
                buffer.Graphics.Clear(this.BackColor);

                // 设置高质量的渲染模式
                buffer.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                buffer.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                buffer.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                buffer.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // 在缓冲区上执行基类绘制
                PaintEventArgs bufferedArgs = new PaintEventArgs(buffer.Graphics, e.ClipRectangle);
                // The base class draws the button onto the buffer using the quality settings
                // above; Render then copies the result onto the real Graphics in one step.
                base.OnPaint(bufferedArgs);

                // 绘制完成后渲染到实际图形上
                buffer.Render(e.Graphics);
            }
        }
    }
}

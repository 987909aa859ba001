/*
 * Supplies design-time behaviour for a scrollable control. After the base adornments are painted,
 * a dashed border is drawn in a colour that contrasts with the background, and the control can be
 * selected but not moved or resized.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ResearchControl
{
    internal class TabPageEXDesigner : ScrollableControlDesigner
    {
        public TabPageEXDesigner() : base()
        {
        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            //背景の明るさから線の色を決める
            Color col;
            // Light backgrounds (brightness of 0.5 or more) get a darker shade of themselves, and
            // dark ones get white.
            if (Control.BackColor.GetBrightness() >= 0.5)
                col = ControlPaint.Dark(Control.BackColor);
            else
                col = Color.White;

            //Penを作成
            Pen p = new Pen(col);
            //コントロールのClientRectangleを取得
            Rectangle r = Control.ClientRectangle;
            // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the right
            // and bottom edges inside the control.
            r.Width -= 1;
            r.Height -= 1;

            //点線のスタイルを破線にする
            p.DashStyle = DashStyle.Dash;
            //コントロールの外側に線を引く
            pe.Graphics.DrawRectangle(p, r);
            //リソースを解放する
            p.Dispose();
        }
        public override SelectionRules SelectionRules
        {
            get
            {
                //表示のみ（移動・サイズ変更は不可）
                return SelectionRules.Visible;
            }
        }

    }

    internal class ResourceDummy
    {

    }
}

using PosCommons.Moudule;
using System.Windows.Forms;
using System.Drawing;

namespace CallGoodsOffLine
{
  public  class Run
    {
        public void showCallGoodsConfig(BaseMainForm frm)
        {
            // The window is obtained through getInstance with the main form, not constructed here.
            OnLineCallGoods onLineCallGoods = OnLineCallGoods.getInstance(frm);
            onLineCallGoods.TopLevel = true;
            onLineCallGoods.TopMost = false;
            onLineCallGoods.ControlBox = false;
            onLineCallGoods.Location = new Point(0, 0);
            onLineCallGoods.Dock = DockStyle.Fill;
            onLineCallGoods.ShowIcon = false;
            onLineCallGoods.ShowInTaskbar = false;
            // ShowDialog blocks until the window closes, so the main form is hidden while the
            // window is open and shown again when it closes.
            frm.Visible = false;
            onLineCallGoods.ShowDialog();
            frm.Visible = true;
        }
    }
}

using PosCommons.Moudule;
using System;
using System.Windows.Forms;

namespace CallGoodsOffLine
{
    /// <summary>
    /// 要货窗口. It holds the order window OnLineCallGoodsOperate and closes when that one closes.
    /// </summary>
    public partial class OnLineCallGoods : DevExpress.XtraEditors.XtraForm
    {
        private static OnLineCallGoods instance = null;

        private OnLineCallGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the one window, a new one when the last was closed.
        /// </summary>
        public static OnLineCallGoods getInstance(BaseMainForm frm)
        {
            if (instance == null)
            {
                instance = new OnLineCallGoods();
            }
            return instance;
        }

        private void OnLineCallGoods_Load(object sender, EventArgs e)
        {
            OnLineCallGoodsOperate onLineCallGoodsOperate = new OnLineCallGoodsOperate();
            onLineCallGoodsOperate.TopLevel = false;
            onLineCallGoodsOperate.FormBorderStyle = FormBorderStyle.None;
            onLineCallGoodsOperate.Dock = DockStyle.Fill;
            onLineCallGoodsOperate.FormClosed += (s, args) => this.Close();
            this.Controls.Add(onLineCallGoodsOperate);
            onLineCallGoodsOperate.Show();
        }

        private void OnLineCallGoods_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }
    }
}

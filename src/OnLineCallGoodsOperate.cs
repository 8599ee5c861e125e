using CallGoodsOffLine.BLL;
using Newtonsoft.Json;
using NLog;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CallGoodsOffLine
{
    /// <summary>
    /// 要货列表. The products cached in CACHE_CALL_GOODS, with the counts of those ordered and not
    /// yet ordered. A click on a row opens OnLineConfirmNum for it.
    /// </summary>
    public partial class OnLineCallGoodsOperate : DevExpress.XtraEditors.XtraForm
    {
        private Logger logger = LogManager.GetCurrentClassLogger();//用于打印日志

        /// <summary>
        /// 要货商品
        /// </summary>
        public List<OnLineCallGoodsInfo> onLineCallGoodsInfoList = new List<OnLineCallGoodsInfo>();

        /// <summary>
        /// 要货配置
        /// </summary>
        public OnLineCallGoodsConfig oc = new OnLineCallGoodsConfig();

        public OnLineCallGoodsOperate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the product list (cache type "CALL_GOODS") and the config ("CALL_GOODS_CONFIG"),
        /// both JSON, and shows the list in the grid.
        /// </summary>
        private void OnLineCallGoodsOperate_Load(object sender, EventArgs e)
        {
            try
            {
                List<CacheCallGoods> cacheList = new List<CacheCallGoods>();
                if (DbBLL.getCacheCallGoods(ref cacheList, "CALL_GOODS").flag == "S")
                {
                    onLineCallGoodsInfoList = JsonConvert.DeserializeObject<List<OnLineCallGoodsInfo>>(cacheList[0].CACHE_JSON);
                }
                else
                {
                    TipsDialog.show("提示信息", "没有要货商品数据！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
                if (DbBLL.getCacheCallGoods(ref cacheList, "CALL_GOODS_CONFIG").flag == "S")
                {
                    oc = JsonConvert.DeserializeObject<OnLineCallGoodsConfig>(cacheList[0].CACHE_JSON);
                }
                gridControl1.DataSource = onLineCallGoodsInfoList;
                lab_have.Text = onLineCallGoodsInfoList.Where(w => Convert.ToDecimal(w.quantity) > 0).Count().ToString() + "个";
                lab_haveNo.Text = onLineCallGoodsInfoList.Where(w => Convert.ToDecimal(w.quantity) == 0).Count().ToString() + "个";
            }
            catch (Exception ex)
            {
                logger.Error("OnLineCallGoodsOperate_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "要货界面加载异常，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        private void gridView1_RowClick(object sender, EventArgs e)
        {
            using (OnLineConfirmNum onLineConfirmNum = new OnLineConfirmNum(this))
            {
                onLineConfirmNum.ShowDialog();
            }
        }

        private void simpleButtonBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the list with its quantities back to the cache, so the next opening shows them.
        /// </summary>
        private void OnLineCallGoodsOperate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DbBLL.delCacheCallGoods("CALL_GOODS");
                DbBLL.insertOnlineCacheData("CALL_GOODS", JsonConvert.SerializeObject(onLineCallGoodsInfoList));
            }
            catch (Exception ex)
            {
                logger.Error("OnLineCallGoodsOperate_FormClosing:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "要货数据保存异常，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}

// The POS host and no more: it shows its main form, caches the sample products and config of
// sample.json when nothing is cached, opens the goods requisition as the POS does, and runs on
// until its main form is closed.
using CallGoodsOffLine;
using CallGoodsOffLine.BLL;
using Newtonsoft.Json.Linq;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.Moudule;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PosHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            BaseMainForm frm = new BaseMainForm();
            frm.Text = "POS";
            frm.Show();
            List<CacheCallGoods> cacheList = new List<CacheCallGoods>();
            if (DbBLL.getCacheCallGoods(ref cacheList, "CALL_GOODS").flag != "S")
            {
                JObject sample = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.json")));
                DbBLL.insertOnlineCacheData("CALL_GOODS", sample["products"].ToString());
                DbBLL.insertOnlineCacheData("CALL_GOODS_CONFIG", sample["config"].ToString());
            }
            new Run().showCallGoodsConfig(frm);
            frm.FormClosed += (s, e) => Application.ExitThread();
            Application.Run();
        }
    }
}

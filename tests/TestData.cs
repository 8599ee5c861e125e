using CallGoodsOffLine;
using CallGoodsOffLine.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PosCommons.Model.CallGoodsOffLineModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows and the one database are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CallGoodsOffLine.Tests
{
    /// <summary>
    /// The example host's sample.json as the cache, and reflection onto the windows' own handlers.
    /// </summary>
    public static class TestData
    {
        private const BindingFlags members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Replaces the whole cache with the sample products, changed by edit, and a config.
        /// </summary>
        public static void Seed(string isJhAmount, Action<List<OnLineCallGoodsInfo>> edit = null)
        {
            JObject sample = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.json")));
            List<OnLineCallGoodsInfo> products = sample["products"].ToObject<List<OnLineCallGoodsInfo>>();
            edit?.Invoke(products);
            DbBLL.delCacheCallGoods();
            DbBLL.insertOnlineCacheData("CALL_GOODS", JsonConvert.SerializeObject(products));
            DbBLL.insertOnlineCacheData("CALL_GOODS_CONFIG", JsonConvert.SerializeObject(new OnLineCallGoodsConfig { isJhAmount = isJhAmount }));
        }

        /// <summary>
        /// Disposes the windows a test left open.
        /// </summary>
        public static void DisposeWindows()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, members).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, members).Invoke(owner, args);
        }

        /// <summary>
        /// The order window as the requisition window shows it, loaded from the cache.
        /// </summary>
        public static OnLineCallGoodsOperate OpenOperate()
        {
            OnLineCallGoodsOperate operate = new OnLineCallGoodsOperate();
            operate.Show();
            return operate;
        }

        /// <summary>
        /// Focuses the row of productId and opens the quantity dialog on it, without blocking.
        /// </summary>
        public static OnLineConfirmNum OpenConfirm(OnLineCallGoodsOperate operate, string productId)
        {
            int row = operate.onLineCallGoodsInfoList.FindIndex(p => p.productId == productId);
            operate.gridControl1.CurrentCell = operate.gridControl1.Rows[row].Cells[0];
            OnLineConfirmNum confirm = new OnLineConfirmNum(operate);
            confirm.Show();
            Application.DoEvents();
            return confirm;
        }
    }
}

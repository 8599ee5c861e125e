/*
 * Drives each host and user action end to end. The tests seed the cache, open the real windows and
 * reach buttons and grid clicks by invoking their handlers, then check grid rows, counters and the
 * list the windows share. A modal window blocks the calling line, so the tests that open one start
 * a 200 ms timer first. Its Tick runs inside the modal loop, acts on the window and closes it, so
 * the blocking call returns and the asserts can run. The last two tests call DbBLL's cache methods
 * and DbDAL's SQL building directly.
 */
using CallGoodsOffLine.BLL;
using CallGoodsOffLine.DLL;
using DevExpress.XtraEditors;
using PosCommons.Model;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.Moudule;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CallGoodsOffLine.Tests.TestData;

namespace CallGoodsOffLine.Tests
{
    /// <summary>
    /// One test for each thing the host and the user do, through the windows and calls as they
    /// reach them.
    /// </summary>
    public class WorkflowTests : IDisposable
    {
        /// <summary>
        /// Runs after every test, pass or fail, so windows a failing test left open don't reach the
        /// next one.
        /// </summary>
        public void Dispose()
        {
            DisposeWindows();
        }

        [Fact]
        public void HostOpensTheRequisitionWindowModalInPlaceOfItsMainForm()
        {
            Seed("Y");
            // The main form is shown first so the test can see it hidden while the requisition
            // window is up and visible again afterwards.
            BaseMainForm frm = new BaseMainForm();
            frm.Show();
            OnLineCallGoods shown = null;
            bool modal = false;
            bool mainFormShown = true;
            int rows = -1;
            // showCallGoodsConfig returns only once the modal window closes. Everything observed
            // inside it is therefore captured by this Tick, which runs on the modal loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Stopped first so the body runs once, even though its own calls pump messages.
                timer.Stop();
                shown = OnLineCallGoods.getInstance(frm);
                modal = shown.Modal;
                mainFormShown = frm.Visible;
                OnLineCallGoodsOperate operate = shown.Controls.OfType<OnLineCallGoodsOperate>().Single();
                rows = operate.gridControl1.Rows.Count;
                // Pressing Back ends the modal loop; without it, the showCallGoodsConfig call
                // below would never return.
                Call(operate, "simpleButtonBack_Click", null, EventArgs.Empty);
            };
            timer.Start();

            new Run().showCallGoodsConfig(frm);

            // The window was modal with the four seeded rows, and the main form was hidden while
            // it showed and is visible again. A later getInstance builds a new window rather than
            // returning the closed one.
            Assert.True(modal);
            Assert.Equal(4, rows);
            Assert.False(mainFormShown);
            Assert.True(frm.Visible);
            Assert.NotSame(shown, OnLineCallGoods.getInstance(frm));
        }

        [Fact]
        public void OrderWindowListsTheCachedProductsAndCountsThem()
        {
            // Giving only the second product a quantity of 2 makes the counters read one product
            // ordered and three without a quantity.
            Seed("Y", products => products[1].quantity = "2");
            OnLineCallGoodsOperate operate = OpenOperate();

            Assert.Equal(new[] { "1001", "2001", "3001", "4001" }, operate.gridControl1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["productId"].Value));
            Assert.Equal(new[] { "商品编码", "商品名称", "要货数量", "预计配送量" }, operate.gridControl1.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("1个", operate.lab_have.Text);
            Assert.Equal("3个", operate.lab_haveNo.Text);
            // oc carries the seeded isJhAmount flag, which decides whether the dialog shows costs.
            Assert.Equal("Y", operate.oc.isJhAmount);
        }

        [Fact]
        public void PadQuantityIsWrittenBackToTheClickedRow()
        {
            Seed("Y");
            OnLineCallGoodsOperate operate = OpenOperate();
            string typed = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                // The grid click opens the dialog modally and holds its caller, so the dialog is
                // found among the open forms.
                OnLineConfirmNum confirm = Application.OpenForms.OfType<OnLineConfirmNum>().Single();
                // Clear empties the box, then pad button 4 types one digit. DoEvents handles
                // pending messages before the box is read.
                Call(confirm, "simpleButtonClear_Click", null, EventArgs.Empty);
                Call(confirm, "keyboardNumClick", Field<SimpleButton>(confirm, "simpleButton4"), EventArgs.Empty);
                Application.DoEvents();
                typed = Field<TextBox>(confirm, "textBox_num").Text;
                Call(confirm, "simpleButtonOK_Click", null, EventArgs.Empty);
                // Were the quantity refused, the dialog would stay open: close it, so the test fails rather than hangs.
                confirm.Close();
            };
            timer.Start();

            // A click on the first row, as the grid raises it.
            operate.gridControl1.CurrentCell = operate.gridControl1.Rows[0].Cells[0];
            // The first cell is made current first and the grid's own OnCellClick is raised for
            // row 0, column 0.
            Call(operate.gridControl1, "OnCellClick", new DataGridViewCellEventArgs(0, 0));

            // Quantity 4 for 1001 comes back with its unit in montage4. montage5 holds 48 units
            // and 10.00 weight joined by a line break, and yjQuantity and yjWeight hold the raw 48
            // and 10. The grid cell shows the new text.
            OnLineCallGoodsInfo member = operate.onLineCallGoodsInfoList[0];
            Assert.Equal("4", typed);
            Assert.Equal("4", member.quantity);
            Assert.Equal("4 箱", member.montage4);
            Assert.Equal("48块" + Environment.NewLine + "10.00千克", member.montage5);
            Assert.Equal("48", member.yjQuantity);
            Assert.Equal("10", member.yjWeight);
            Assert.Equal("4 箱", operate.gridControl1.Rows[0].Cells["montage4"].Value);
            Assert.Equal("1个", operate.lab_have.Text);
            Assert.Equal("3个", operate.lab_haveNo.Text);
        }

        [Fact]
        public void ClosingTheOrderWindowKeepsTheQuantitiesForTheNextOpening()
        {
            Seed("Y");
            OnLineCallGoodsOperate operate = OpenOperate();
            // The quantity is set on the list directly, not through the dialog. The reopened
            // window still reads 5 on the third row and counts one product ordered, so closing
            // keeps the list in the cache.
            operate.onLineCallGoodsInfoList[2].quantity = "5";
            operate.Close();

            OnLineCallGoodsOperate reopened = OpenOperate();
            Assert.Equal("5", reopened.onLineCallGoodsInfoList[2].quantity);
            Assert.Equal("1个", reopened.lab_have.Text);
        }

        [Fact]
        public void CacheCallsSaveReadTheNewestAndDelete()
        {
            // Starting from an empty cache, two type "T" rows are saved with keys "a" and "b",
            // then one type "U" row with no key.
            DbBLL.delCacheCallGoods();
            Assert.Equal("S", DbBLL.insertOnlineCacheData("T", "[1]", "a").flag);
            Assert.Equal("S", DbBLL.insertOnlineCacheData("T", "[2]", "b").flag);
            Assert.Equal("S", DbBLL.insertOnlineCacheData("U", "[3]").flag);
            List<CacheCallGoods> cacheList = null;

            // A lookup by type returns only the newest "T" row, "[2]", and adding key "a" picks
            // "[1]". With no arguments, only the newest row overall comes back, which is the "U"
            // one.
            Assert.Equal("S", DbBLL.getCacheCallGoods(ref cacheList, "T").flag);
            Assert.Equal("[2]", cacheList.Single().CACHE_JSON);
            DbBLL.getCacheCallGoods(ref cacheList, "T", "a");
            Assert.Equal("[1]", cacheList.Single().CACHE_JSON);
            DbBLL.getCacheCallGoods(ref cacheList);
            Assert.Equal("U", cacheList.Single().CACHE_TYPE);

            // Deleting "T" with key "b" leaves "[1]" as the newest "T" row. Deleting with no
            // arguments empties the table, so a bare lookup answers "F".
            Assert.Equal("S", DbBLL.delCacheCallGoods("T", "b").flag);
            DbBLL.getCacheCallGoods(ref cacheList, "T");
            Assert.Equal("[1]", cacheList.Single().CACHE_JSON);
            DbBLL.delCacheCallGoods();
            Assert.Equal("F", DbBLL.getCacheCallGoods(ref cacheList).flag);
        }

        [Fact]
        public void DataConvertBuildsAnInsertOfTheSetProperties()
        {
            string sql = null;
            SqlParameter[] paras = null;
            // Only CACHE_TYPE and CACHE_JSON are set, yet CACHE_ID also appears with value 0. A
            // property left at its default is still written, and each column becomes an
            // @-parameter in the order shown.
            CacheCallGoods row = new CacheCallGoods { CACHE_TYPE = "T", CACHE_JSON = "[]" };

            Assert.True(new DbDAL().DataConvert(row, ref sql, ref paras, "CACHE_CALL_GOODS"));

            Assert.Equal(" INSERT INTO CACHE_CALL_GOODS ( CACHE_ID  ,CACHE_TYPE  ,CACHE_JSON ) VALUES( @CACHE_ID  ,@CACHE_TYPE  ,@CACHE_JSON ) ", sql);
            Assert.Equal(new object[] { 0, "T", "[]" }, paras.Select(p => p.Value));
        }
    }
}

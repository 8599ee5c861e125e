/*
 * Checks the rules behind the ordering workflows, one at a time. Most tests seed the cache and
 * open the order window, plus the quantity dialog for one product id where needed. They then set a
 * field or invoke a handler by name and assert on labels, on the shared tip dialog's text or on a
 * returned flag. Every test leaves windows behind, so Dispose clears them before the next one
 * runs.
 */
using CallGoodsOffLine.BLL;
using CallGoodsOffLine.DLL;
using PosCommons.Model;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static CallGoodsOffLine.Tests.TestData;

namespace CallGoodsOffLine.Tests
{
    /// <summary>
    /// The rules the workflows rest on: the quantity dialog's filter, sums and refusals, the order
    /// window with nothing cached, and DbDAL's "F" results.
    /// </summary>
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test and disposes it afterwards, so this runs
        /// after every test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            DisposeWindows();
        }

        private static string TipText()
        {
            // The tip dialog is shared, and its first control is expected to hold the last message
            // shown. The refusal tests and the empty-cache test read it from there.
            return TipsDialog.dialog.Controls[0].Text;
        }

        /// <summary>
        /// Each row gives the box's text, the key pressed and whether the handler must swallow it.
        /// A letter is refused, while a digit and backspace pass. A point is refused on an empty
        /// box or one already holding a point: '5' then '.' passes, but '5.5' then '.' does not.
        /// </summary>
        [Theory]
        [InlineData("", 'a', true)]
        [InlineData("", '7', false)]
        [InlineData("7", '\b', false)]
        [InlineData("", '.', true)]
        [InlineData("5", '.', false)]
        [InlineData("5.5", '.', true)]
        public void KeyPressLetsThroughDigitsBackspaceAndOnePointNotFirst(string text, char key, bool refused)
        {
            Seed("Y");
            OnLineConfirmNum confirm = OpenConfirm(OpenOperate(), "2001");
            Field<TextBox>(confirm, "textBox_num").Text = text;
            KeyPressEventArgs args = new KeyPressEventArgs(key);

            // The handler is invoked directly with a null sender, and Handled set to true is what
            // swallows the key.
            Call(confirm, "textBox_num_KeyPress", null, args);

            Assert.Equal(refused, args.Handled);
        }

        /// <summary>
        /// The expected values are for a quantity of 4. For 1001 that is 48 units and 10.00 weight,
        /// so its 32.00 works out to 3.20 per weight unit. For 4001, 48 contained units at 72.00 is
        /// 1.50 each. With isJhAmount "N" the cost label is masked.
        /// </summary>
        [Theory]
        [InlineData("1001", "Y", "48块", "10.00千克", "32.00元")] // weighed: the cost goes by weight
        [InlineData("2001", "Y", "4瓶", "", "6.00元")]           // ordered in its own unit: price per ordered unit
        [InlineData("4001", "Y", "48包", "", "72.00元")]         // ordered by the case: price per contained unit
        [InlineData("1001", "N", "48块", "10.00千克", "***")]    // no cost shown
        public void QuantityWorksOutTheExpectedDeliveryAndCost(string productId, string isJhAmount, string units, string weight, string cost)
        {
            Seed(isJhAmount);
            OnLineConfirmNum confirm = OpenConfirm(OpenOperate(), productId);

            // Setting Text alone is enough for the dialog to recompute all three labels; no key
            // events are raised.
            Field<TextBox>(confirm, "textBox_num").Text = "4";

            Assert.Equal(units, Field<Label>(confirm, "lab_13").Text);
            Assert.Equal(weight, Field<Label>(confirm, "lab_14").Text);
            Assert.Equal(cost, Field<Label>(confirm, "lab_5").Text);
        }

        [Fact]
        public void ProductWithNoPurchasePriceIsMarkedAndCostsNothing()
        {
            Seed("Y");
            OnLineConfirmNum confirm = OpenConfirm(OpenOperate(), "3001");

            // Product 3001 has no purchase price. The price label shows the not-maintained marker
            // in red, lab_12 turns red as well, and any quantity then costs 0.00.
            Assert.Equal("未维护", Field<Label>(confirm, "lab_4").Text);
            Assert.Equal(Color.Red, Field<Label>(confirm, "lab_4").ForeColor);
            Assert.Equal(Color.Red, Field<Label>(confirm, "lab_12").ForeColor);
            Field<TextBox>(confirm, "textBox_num").Text = "4";
            Assert.Equal("0.00元", Field<Label>(confirm, "lab_5").Text);
        }

        [Fact]
        public void OkRefusesAnEmptyQuantityAndOneOver999()
        {
            Seed("Y");
            OnLineCallGoodsOperate operate = OpenOperate();
            OnLineConfirmNum confirm = OpenConfirm(operate, "2001");
            TextBox textBox_num = Field<TextBox>(confirm, "textBox_num");

            // An empty box and 1000, one past the limit, are each refused with their own tip.
            textBox_num.Text = "";
            Call(confirm, "simpleButtonOK_Click", null, EventArgs.Empty);
            Assert.Equal("要货数量不能为空！", TipText());

            textBox_num.Text = "1000";
            Call(confirm, "simpleButtonOK_Click", null, EventArgs.Empty);
            Assert.Equal("单次要货量最大999！", TipText());

            // After both refusals the dialog is still open and row 1 keeps its seeded "0". A
            // refused OK therefore writes nothing back.
            Assert.True(confirm.Visible);
            Assert.Equal("0", operate.onLineCallGoodsInfoList[1].quantity);
        }

        [Fact]
        public void OrderWindowWithNothingCachedSaysSoAndListsNothing()
        {
            // With every cached row deleted, the order window shows the no-data tip, an empty list
            // and a zero count.
            DbBLL.delCacheCallGoods();
            OnLineCallGoodsOperate operate = OpenOperate();

            Assert.Equal("没有要货商品数据！", TipText());
            Assert.Empty(operate.onLineCallGoodsInfoList);
            Assert.Equal("0个", operate.lab_haveNo.Text);
        }

        [Fact]
        public void DbDALAnswersFForAnEmptyJsonAndForNoMatchingRow()
        {
            // An empty JSON string is answered with flag "F" and the missing-parameter message.
            ReturnBaseModel empty = new DbDAL().insertOnlineCacheData("T", "");
            Assert.Equal("F", empty.flag);
            Assert.Equal("缺少对应参数", empty.msg);

            // Once every type "T" row is deleted, the lookup answers "F" with the query-failure
            // message. The ref list comes back empty rather than null.
            DbBLL.delCacheCallGoods("T");
            List<CacheCallGoods> cacheList = null;
            ReturnBaseModel none = new DbDAL().getCacheCallGoods(ref cacheList, "T");
            Assert.Equal("F", none.flag);
            Assert.Equal("查询数据失败.", none.msg);
            Assert.Empty(cacheList);
        }
    }
}

/*
 * A touch-screen dialog for entering the order quantity of one product that is focused in the grid
 * of the OnLineCallGoodsOperate screen passed to the constructor. On load it finds that product's
 * item in the screen's onLineCallGoodsInfoList, fills the detail labels, and copies pack size,
 * pack weight, units and purchase price into the public string fields. Keypad buttons type into
 * textBox_num through SendKeys, KeyPress filters what may be typed, and every text change
 * recomputes pieces, weight and, when oc.isJhAmount is "Y", the purchase amount. OK writes the
 * quantity and derived totals back onto the list item, refreshes the grid and the two count
 * labels, then closes.
 */
using DevExpress.XtraEditors;
using NLog;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CallGoodsOffLine
{
    public partial class OnLineConfirmNum : DevExpress.XtraEditors.XtraForm
    {
        private Logger logger = LogManager.GetCurrentClassLogger();//用于打印日志

        /// <summary>
        /// 包装数量
        /// </summary>
        public string packQuantity = "";

        /// <summary>
        /// 包装总重量
        /// </summary>
        public string packWegiht = "";

        /// <summary>
        /// 商品编码
        /// </summary>
        public string productId = "";
        /// <summary>
        /// 单位
        /// </summary>
        public string uomName = "";

        /// <summary>
        /// Spec unit from the item, appended to the piece count shown in lab_13.
        /// </summary>
        public string specUomName = "";
        /// <summary>
        /// 预计配送量
        /// </summary>
        public string yjWeight = "";

        /// <summary>
        /// 要货单位
        /// </summary>
        public string callUom = "";
        /// <summary>
        /// Purchase price as text; Load sets it to "0" when the price is missing or negative, and
        /// to the item's price only when isJhAmount is "Y", which is also the only case where
        /// TextChanged multiplies by it.
        /// </summary>
        public string jhPrice = "";

        AutoCallGoodsModel dmodel = new AutoCallGoodsModel();

        /// <summary>
        /// The owning screen; Load, TextChanged and OK all read its list, grid view, count labels
        /// and oc.isJhAmount through this reference.
        /// </summary>
        OnLineCallGoodsOperate cgol = null;
        public OnLineConfirmNum(OnLineCallGoodsOperate cgol)
        {
            InitializeComponent();

            this.cgol = cgol;
        }
        /// <summary>
        /// SendKeys goes to the focused control; the keypad buttons have AllowFocus off, so focus
        /// stays in textBox_num and each key passes through textBox_num_KeyPress and MaxLength. The
        /// "00" button sends two zeros.
        /// </summary>
        private void keyboardNumClick(object sender, EventArgs e)
        {
            SendKeys.Send(((SimpleButton)sender).Text);
        }
        /// <summary>
        /// "{BACKSPACE}" is SendKeys notation; KeyPress lets char 8 through, so it deletes one
        /// character.
        /// </summary>
        private void simpleButtonBackSpace_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{BACKSPACE}");
        }

        /// <summary>
        /// Setting Text to empty fires TextChanged, whose empty check skips all recalculation, so
        /// lab_5, lab_13 and lab_14 keep their last values.
        /// </summary>
        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            textBox_num.Text = "";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                String num = "";
                if (textBox_num.Text == "")
                {
                    TipsDialog.show("提示信息", "要货数量不能为空！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                if (textBox_num.Text == null)
                {
                    TipsDialog.show("提示信息", "要货数量不能为空！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                if (cgol.onLineCallGoodsInfoList != null && cgol.onLineCallGoodsInfoList.Count > 0)
                {
                    // Round-tripping through double normalises the text, e.g. "05" becomes "5" and
                    // "1.50" becomes "1.5"; text that is not a number throws here and lands in the
                    // catch, leaving the dialog open.
                    num = Convert.ToDouble(textBox_num.Text).ToString();

                    // MaxLength only limits typed input, so this cap still matters for text set
                    // from code, such as the quantity loaded in OnLineConfirmNum_Load.
                    if (decimal.Parse(num) > 999)
                    {
                        TipsDialog.show("提示信息", "单次要货量最大999！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    if (num.Length > 0)
                    {
                        if (cgol.onLineCallGoodsInfoList != null && cgol.onLineCallGoodsInfoList.Count > 0)
                        {
                            // Matches on the productId stored during Load, not on whatever row the
                            // grid has focused now.
                            OnLineCallGoodsInfo member = cgol.onLineCallGoodsInfoList.Where(p => p.productId == productId).FirstOrDefault();
                            if (member != null)
                            {
                                // Display string for the grid, e.g. quantity "5" and callUom X
                                // give "5 X".
                                member.montage4 = num + " " + member.callUom;
                                // lab_13 and lab_14 hold what the last TextChanged computed; for a
                                // kilogram unit both pieces and weight go into montage5 on two
                                // lines, otherwise only the pieces.
                                if (lab_6.Text.Contains("千克"))
                                {
                                    member.montage5 = lab_13.Text + System.Environment.NewLine + lab_14.Text;
                                }
                                else
                                {
                                    member.montage5 = lab_13.Text;
                                }
                                member.quantity = num;
                                // Pieces are rounded to a whole number, e.g. 1.2 × 12 = 14.4 gives
                                // "14".
                                member.yjQuantity = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity)).ToString("0");
                                // Unlike lab_14, the stored weight is not formatted to two
                                // decimals, e.g. 3 × 1.5 gives "4.5".
                                member.yjWeight = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packWegiht)).ToString();
                            }
                        }
                        // The item is changed in place, so the grid must be told to re-read its
                        // data source to show the new values.
                        cgol.gridControl1.RefreshDataSource();
                    }
                }
                // Counts are taken over the whole list after the edit: items whose quantity parses
                // above zero go to lab_have, those equal to zero to lab_haveNo.
                cgol.lab_have.Text = cgol.onLineCallGoodsInfoList.Where(w => Convert.ToDecimal(w.quantity) > 0).Count().ToString() + "个";
                cgol.lab_haveNo.Text = cgol.onLineCallGoodsInfoList.Where(w => Convert.ToDecimal(w.quantity) == 0).Count().ToString() + "个";

                // Reached only when nothing above threw; on an exception the dialog stays open
                // with its input.
                this.Close();
            }
            catch (Exception ex)
            {
                logger.Error("simpleButtonOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "要货输入异常，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Closes without writing anything back to the list.
        /// </summary>
        private void simpleButtonBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reads the focused grid row by the field names "productName" and "productId"; nothing is
        /// filled if the grid has no data source or no list item matches.
        /// </summary>
        private void OnLineConfirmNum_Load(object sender, EventArgs e)
        {
            try
            {
                if (cgol.gridControl1.DataSource != null)
                {
                    // Provisional caption from the grid; replaced at the next step with
                    // "productId-productName" when the list item is found.
                    lab_1.Text = cgol.gridView1.GetFocusedRowCellValue("productName").ToString();
                    if (cgol.onLineCallGoodsInfoList != null && cgol.onLineCallGoodsInfoList.Count > 0)
                    {
                        OnLineCallGoodsInfo member = cgol.onLineCallGoodsInfoList.Where(p => p.productId == cgol.gridView1.GetFocusedRowCellValue("productId").ToString()).FirstOrDefault();
                        if (member != null)
                        {
                            lab_1.Text = member.productId + "-" + member.productName;
                            productId = member.productId;
                            lab_2.Text = member.xsPrice + "元/" + member.uom;
                            // A null purchase price shows as not maintained in red and sets
                            // jhPrice to "0", so later amounts come out as zero.
                            if (member.jhPrice == null)
                            {
                                lab_4.Text = "未维护";
                                jhPrice = "0";
                                lab_4.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                // A non-negative price is shown with the amount starting at 0 only
                                // when isJhAmount is "Y"; otherwise both are masked. A negative
                                // price is treated like a missing one.
                                if (Convert.ToDecimal(member.jhPrice) >= 0)
                                {
                                    if (cgol.oc.isJhAmount == "Y")
                                    {
                                        lab_4.Text = member.jhPrice + "元";
                                        lab_5.Text = "0" + "元";
                                        jhPrice = member.jhPrice;
                                        lab_5.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else
                                    {
                                        lab_4.Text = "已维护";
                                        lab_5.Text = "***";
                                        lab_5.ForeColor = System.Drawing.Color.Green;
                                    }
                                    lab_4.ForeColor = System.Drawing.Color.Green;
                                }
                                else
                                {
                                    lab_4.Text = "未维护";
                                    jhPrice = "0";
                                    lab_4.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                            lab_6.Text = member.uom;
                            lab_7.Text = member.productCategoryName;
                            // Pack line reads as packQuantity plus specUom per callUom, e.g. "12"
                            // + S + "/" + C.
                            lab_8.Text = member.packQuantity + member.specUom + "/" + member.callUom;
                            lab_9.Text = member.packWegiht + member.uom + "/" + member.callUom;
                            lab_10.Text = member.minQuantity + member.callUom;
                            lab_11.Text = member.maxQuantity + member.callUom;

                            // Stock text containing 库存充足 is shown green, any other text red.
                            if (member.inventory.Contains("库存充足"))
                            {
                                lab_12.Text = member.inventory;
                                lab_12.ForeColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                lab_12.Text = member.inventory;
                                lab_12.ForeColor = System.Drawing.Color.Red;
                            }


                            // These copies feed TextChanged and OK, so they must be set before the
                            // quantity below is put into textBox_num.
                            packQuantity = member.packQuantity;
                            packWegiht = member.packWegiht;
                            specUomName = member.specUom;
                            uomName = member.uom;
                            yjWeight = member.yjWeight;
                            callUom = member.callUom;
                            labkb.Text = member.associatedMemo;
                            // Assigning Text fires TextChanged, which fills lab_13, lab_14 and
                            // lab_5 for the loaded quantity.
                            if (member.quantity != "0")
                            {
                                textBox_num.Text = member.quantity;
                            }
                            else
                            {
                                textBox_num.Text = "0";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineConfirmNum_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "要货输入界面加载异常，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Recalculates the preview labels from the current text; the kilogram check on lab_6
        /// relies on Load having put the item's unit there.
        /// </summary>
        private void textBox_num_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_num.Text != "")
                {
                    if (cgol.oc.isJhAmount == "Y")
                    {
                        // Kilogram unit: pieces = qty × packQuantity, weight = qty × packWegiht,
                        // amount = weight × jhPrice; e.g. qty 2, pack 10, weight 1.5, price 8
                        // gives "20", "3.00" and "24.00元".
                        if (lab_6.Text.Contains("千克"))
                        {
                            // KeyPress never admits '-', so a negative value can only come from
                            // text set in code; it shows zeros instead.
                            if (Convert.ToDecimal(textBox_num.Text) >= 0)
                            {
                                lab_13.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity)).ToString("0") + specUomName;
                                lab_14.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packWegiht)).ToString("F2") + uomName;
                                lab_5.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packWegiht) * Convert.ToDouble(jhPrice)).ToString("F2") + "元";
                            }
                            else
                            {
                                lab_13.Text = "0" + specUomName;
                                lab_14.Text = "0" + uomName;
                                lab_5.Text = "0" + "元";
                            }

                        }
                        else
                        {
                            // When the order unit equals the base unit the price applies per
                            // ordered unit; otherwise per piece, e.g. 3 × 12 pieces × 2 gives
                            // "72.00元".
                            if (callUom == uomName)
                            {
                                lab_5.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(jhPrice)).ToString("F2") + "元";
                            }
                            else
                            {
                                lab_5.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity) * Convert.ToDouble(jhPrice)).ToString("F2") + "元";
                            }
                            lab_13.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity)).ToString("0") + specUomName;

                        }
                    }
                    else
                    {
                        // Same piece and weight preview as above, but no amount, since the price
                        // is masked in this mode.
                        if (lab_6.Text.Contains("千克"))
                        {
                            if (Convert.ToDecimal(textBox_num.Text) >= 0)
                            {
                                lab_13.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity)).ToString("0") + specUomName;
                                lab_14.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packWegiht)).ToString("F2") + uomName;
                            }
                            else
                            {
                                lab_13.Text = "0" + specUomName;
                                lab_14.Text = "0" + uomName;
                            }
                        }
                        else
                            lab_13.Text = (Convert.ToDouble(textBox_num.Text) * Convert.ToDouble(packQuantity)).ToString("0") + specUomName;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineConfirmNum_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "失败原因：赋值异常，请再试一下！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits (48–57), backspace (8) and '.' (46) get through; everything else is
                // swallowed.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != 46)
                    e.Handled = true;
                if (e.KeyChar == 46)//判断小数点是否已经输入
                {
                    // A leading '.' is refused so the text never starts with the point.
                    if (textBox_num.Text.Length <= 0)
                        e.Handled = true;   //小数点不能在第一位输入
                    else
                    {
                        float f_result;
                        bool bo1 = false, bo2 = false;
                        // If the text parses alone but not with '.' appended, it already has a
                        // point, e.g. "1.5" is fine but "1.5." is not, so the second point is
                        // blocked; "12" to "12." still parses and is allowed. This assumes '.' is
                        // the current culture's decimal separator.
                        bo1 = float.TryParse(textBox_num.Text, out f_result);
                        bo2 = float.TryParse(textBox_num.Text + e.KeyChar.ToString(), out f_result);
                        //判断是否是浮点数  bo1是否是浮点数 
                        //bo2添加新的输入是否是浮点数
                        if (!bo2)  //如果新的输入不是浮点数
                        {
                            if (bo1)  //如果原先是浮点数（说明已经有小数点了）
                                e.Handled = true;     //不再输入小数点
                            else
                                e.Handled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text in the tip rather than logging it.
                TipsDialog.show("提示信息", "失败原因：" + ex);
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}

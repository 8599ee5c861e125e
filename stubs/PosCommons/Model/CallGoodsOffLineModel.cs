// Stand-in for PosCommons.Model.CallGoodsOffLineModel, the POS's models of the goods requisition.
namespace PosCommons.Model.CallGoodsOffLineModel
{
    /// <summary>
    /// 一行 CACHE_CALL_GOODS
    /// </summary>
    public class CacheCallGoods
    {
        public int CACHE_ID { get; set; }
        public string CACHE_TYPE { get; set; }
        public string CACHE_JSON { get; set; }
        public string CACHE_ATTR { get; set; }
    }

    /// <summary>
    /// 要货商品
    /// </summary>
    public class OnLineCallGoodsInfo
    {
        public string productId { get; set; }
        public string productName { get; set; }
        public string xsPrice { get; set; }
        public string uom { get; set; }
        public string jhPrice { get; set; }
        public string productCategoryName { get; set; }
        public string packQuantity { get; set; }
        public string specUom { get; set; }
        public string packWegiht { get; set; }
        public string callUom { get; set; }
        public string minQuantity { get; set; }
        public string maxQuantity { get; set; }
        public string inventory { get; set; }
        public string associatedMemo { get; set; }
        public string quantity { get; set; }
        public string yjQuantity { get; set; }
        public string yjWeight { get; set; }
        public string montage4 { get; set; }
        public string montage5 { get; set; }
    }

    public class AutoCallGoodsModel
    {
    }

    /// <summary>
    /// 要货配置
    /// </summary>
    public class OnLineCallGoodsConfig
    {
        /// <summary>
        /// "Y" 显示进货价格和金额
        /// </summary>
        public string isJhAmount { get; set; }
    }
}

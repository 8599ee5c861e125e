/*
 * Static entry points that each create a new DbDAL per call and pass their arguments through
 * unchanged, so DbDAL's handling of empty arguments, its flags and its rethrown exceptions reach
 * the caller as they are.
 */
using CallGoodsOffLine.DLL;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.Model;
using System.Collections.Generic;

namespace CallGoodsOffLine.BLL
{
    public class DbBLL
    {
        public static ReturnBaseModel insertOnlineCacheData(string cacheType="",string saveJson="",string cacheAttr="")
        {
            DbDAL dbDAL= new DbDAL();
            return dbDAL.insertOnlineCacheData(cacheType, saveJson, cacheAttr);
        }

        /// <summary>
        /// cacheList is overwritten with the query result unless the query throws.
        /// </summary>
        public static ReturnBaseModel getCacheCallGoods(ref List<CacheCallGoods> cacheList, string cacheType="", string cacheAttr="")
        {
            DbDAL dbDAL = new DbDAL();
            return dbDAL.getCacheCallGoods(ref cacheList, cacheType, cacheAttr);
        }

        public static ReturnBaseModel delCacheCallGoods(string cacheType="",string cacheAttr="")
        {
            DbDAL dbDAL = new DbDAL();
            return dbDAL.delCacheCallGoods(cacheType, cacheAttr);
        }
    }
}

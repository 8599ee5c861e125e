/*
 * Stores and reads JSON snapshots in the CACHE_CALL_GOODS table, keyed by a type string and an
 * attribute string. Insert and delete each get a connection from DataBase and run one
 * parameterised statement inside a transaction. Each then commits or rolls back before closing.
 * Reads go through DataBase.GetDataSql with no explicit transaction. Outcomes come back as a
 * ReturnBaseModel whose flag is "S" or "F", while exceptions are rethrown after any rollback.
 * DataConvert separately builds a generic INSERT from an object's properties.
 */
using PosCommons.Database;
using PosCommons.Model.CallGoodsOffLineModel;
using PosCommons.Model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Reflection;

namespace CallGoodsOffLine.DLL
{
    public class DbDAL
    {
        public Boolean DataConvert<T>(T t, ref string sql, ref SqlParameter[] paras, string tableName)
        {
            try
            {

                Type type = typeof(T);
                PropertyInfo[] propertyInfos = type.GetProperties();
                StringBuilder sbSql = new StringBuilder();
                // @column and @value here are text placeholders replaced below, not SQL
                // parameters.
                sbSql.Append(" INSERT INTO " + tableName + " (@column) VALUES(@value) ");

                StringBuilder strColumn = new StringBuilder();
                StringBuilder strValue = new StringBuilder();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    // 参数赋值
                    if (propertyInfo.GetValue(t, null) != null)
                    {
                        // The first entry gets no leading comma, so each list stays valid
                        // comma-separated SQL.
                        if (strColumn.Length > 0) { strColumn.Append(" ," + propertyInfo.Name + " "); }
                        else { strColumn.Append(" " + propertyInfo.Name + " "); }

                        if (strValue.Length > 0) { strValue.Append(" ,@" + propertyInfo.Name + " "); }
                        else { strValue.Append(" @" + propertyInfo.Name + " "); }

                        SqlParameter para = new SqlParameter();
                        para.ParameterName = "@" + propertyInfo.Name;
                        para.Value = propertyInfo.GetValue(t, null);
                        lstPara.Add(para);
                    }
                }
                sbSql.Replace("@column", strColumn.ToString());
                sbSql.Replace("@value", strValue.ToString());
                sql = sbSql.ToString();
                paras = lstPara.ToArray();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one cache row. A null or empty saveJson skips the database and returns flag F,
        /// while empty cacheType or cacheAttr values are stored as given.
        /// </summary>
        public ReturnBaseModel insertOnlineCacheData(string cacheType="",string saveJson="",string cacheAttr="")
        {
            ReturnBaseModel _returnBaseInfo = new ReturnBaseModel();
            if (!string.IsNullOrEmpty(saveJson))
            {
                DataBase dataBase = new DataBase();
                SqlConnection conn = dataBase.GetSqlConnection();
                // The using block disposes the transaction on every exit, including the early
                // return below.
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        string sql = "INSERT INTO CACHE_CALL_GOODS(CACHE_TYPE,CACHE_JSON,CACHE_ATTR) VALUES(@CACHE_TYPE,@CACHE_JSON,@CACHE_ATTR)";
                        SqlParameter[] paras = {
                            new SqlParameter("@CACHE_TYPE",cacheType),
                            new SqlParameter("@CACHE_JSON",saveJson),
                            new SqlParameter("@CACHE_ATTR",cacheAttr)
                        };
                        int result = dataBase.updateData(sql, paras, conn, tran);
                        // Exactly one affected row counts as success; any other count is rolled
                        // back so nothing is committed.
                        if (result != 1)
                        {
                            // 回滚事务
                            tran.Rollback();
                            dataBase.Close();
                            _returnBaseInfo.flag = "F";
                            _returnBaseInfo.msg = "保存数据失败.";
                            return _returnBaseInfo;
                        }
                        tran.Commit();
                        dataBase.Close();

                        _returnBaseInfo.flag = "S";
                        _returnBaseInfo.msg = "保存成功.";
                    }
                    catch (Exception ex)
                    {
                        // 回滚事务
                        tran.Rollback();
                        dataBase.Close();
                        _returnBaseInfo.flag = "F";
                        _returnBaseInfo.msg = ex.Message;
                        // Rethrows after rollback, so the caller receives the exception and the
                        // flag and msg set here are not returned.
                        throw;
                    }
                }
            }
            else
            {
                _returnBaseInfo.flag = "F";
                _returnBaseInfo.msg = "缺少对应参数";
            }
            
            return _returnBaseInfo;
        }

        /// <summary>
        /// Fetches the newest matching row. A filter is added only for a non-empty argument. TOP 1
        /// with ORDER BY CACHE_ID DESC keeps at most the row with the highest CACHE_ID. With both
        /// arguments empty, the latest row of any type is returned.
        /// </summary>
        public ReturnBaseModel getCacheCallGoods(ref List<CacheCallGoods> cacheList,string cacheType="",string cacheAttr="")
        {
            ReturnBaseModel _returnBaseInfo = new ReturnBaseModel();
            // WHERE 1=1 lets each optional filter be appended with a leading AND.
            string sql = @"SELECT TOP 1 CACHE_ID,CACHE_TYPE,CACHE_JSON,CACHE_ATTR FROM CACHE_CALL_GOODS WHERE 1=1 ";
            DataBase dataBase = new DataBase();
            List<SqlParameter> lstPara = new List<SqlParameter>();
            if (!string.IsNullOrEmpty(cacheType))
            {
                sql = sql + " AND CACHE_TYPE=@CACHE_TYPE ";
                lstPara.Add(new SqlParameter("@CACHE_TYPE", cacheType));
            }
            if (!string.IsNullOrEmpty(cacheAttr))
            {
                sql = sql + " AND CACHE_ATTR=@CACHE_ATTR ";
                lstPara.Add(new SqlParameter("@CACHE_ATTR", cacheAttr));
            }
            sql =sql+ " ORDER BY CACHE_ID DESC;";
            try
            {
                // Null rather than an empty array is passed when no filter was added.
                cacheList = dataBase.GetDataSql<CacheCallGoods>(sql, lstPara.Count > 0 ? lstPara.ToArray() : null);
                // A null or empty result is reported as F, so callers can tell a miss from a hit
                // by the flag.
                if (cacheList!=null&&cacheList.Count>0)
                {
                    _returnBaseInfo.flag = "S";
                    _returnBaseInfo.msg = "保存成功.";
                }
                else
                {
                    _returnBaseInfo.flag = "F";
                    _returnBaseInfo.msg = "查询数据失败.";
                }
            }
            catch (Exception ex)
            {

                _returnBaseInfo.flag = "F";
                _returnBaseInfo.msg = ex.Message;
                throw;
            }
            return _returnBaseInfo;
        }

        /// <summary>
        /// Deletes every row matching the non-empty filters; with both arguments empty, WHERE 1=1
        /// matches the whole table.
        /// </summary>
        public ReturnBaseModel delCacheCallGoods(string cacheType="",string cacheAttr="")
        {
            ReturnBaseModel _returnBaseInfo = new ReturnBaseModel();
            DataBase dataBase = new DataBase();
            SqlConnection conn = dataBase.GetSqlConnection();
            using (SqlTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    string sql = "DELETE FROM CACHE_CALL_GOODS WHERE 1=1 ";
                    List<SqlParameter> lstPara = new List<SqlParameter>();
                    if (!string.IsNullOrEmpty(cacheType))
                    {
                        sql =sql+ " AND  CACHE_TYPE=@CACHE_TYPE";
                        lstPara.Add(new SqlParameter("@CACHE_TYPE", cacheType));
                    }
                    if (!string.IsNullOrEmpty(cacheAttr))
                    {
                        sql = sql + " AND  CACHE_ATTR=@CACHE_ATTR";
                        lstPara.Add(new SqlParameter("@CACHE_ATTR", cacheAttr));
                    }
                    // The affected-row count is not checked, so deleting zero rows still reports
                    // S.
                    dataBase.updateData(sql, lstPara.Count > 0 ? lstPara.ToArray() : null, conn, tran);
                    tran.Commit();
                    dataBase.Close();

                    _returnBaseInfo.flag = "S";
                    _returnBaseInfo.msg = "保存成功.";
                }
                catch (Exception ex)
                {
                    // 回滚事务
                    tran.Rollback();
                    dataBase.Close();
                    _returnBaseInfo.flag = "F";
                    _returnBaseInfo.msg = ex.Message;
                    throw;
                }
            }
            return _returnBaseInfo;
        }
    }
}

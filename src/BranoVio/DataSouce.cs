/*
 * Holds one query setting: a key name, its list of values, an order-by clause and a flag. The
 * constructor sets them and read-only getters return them.
 */
using System.Collections.Generic;

namespace BranoVio
{
   public class DataSouce
    {
        private string _KeyName;
        private List<string> _KeyValues;
        private string _OrderBy;
        private bool _IsNeed;
      /// <summary>
      /// 数据源
      /// </summary>
      /// <param name="keyname">查询</param>
      /// <param name="KeyValues">查询值</param>
      /// <param name="orderby">排序字段:例：StartTime Desc </param>
        public DataSouce(string keyname, List<string> KeyValues, string orderby,bool IsNeed)
        {
            this._KeyName = keyname;
            // Only the list reference is stored, so later changes the caller makes to that list
            // show up through GetKeyValues.
            this._KeyValues = KeyValues;
            this._OrderBy = orderby;
            this._IsNeed = IsNeed;
        }
        public string GetKeyName()
        {
            return _KeyName;
        }
        public List<string> GetKeyValues()
        {
            return _KeyValues;
        }
        public string GetOrderBy()
        {
            return _OrderBy;
        }
        public bool GetIsNeed()
        {
            return _IsNeed;
        }
    }
}

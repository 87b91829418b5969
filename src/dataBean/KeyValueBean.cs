/*
 * Stores objects under string keys, and returns a separately set display string from ToString that
 * stays empty until SetToString is called.
 */
using System;
using System.Collections.Generic;

namespace ZalviBex.dataBean
{
    [Serializable()]
    class KeyValueBean
    {
        private String toStringValue = "";
        private Dictionary<String, Object> dictionary = new Dictionary<string, Object>();

        public void add(String p_key,Object p_value){
            // A repeated key replaces the earlier value.
            dictionary[p_key] = p_value;
        }
        public Object getValueByKey(String p_key) {
            // A key never added throws KeyNotFoundException.
            return dictionary[p_key];
        }
        public void SetToString(String p_toStringValue) {
            this.toStringValue = p_toStringValue;
        }
        public override string ToString()
        {
            return this.toStringValue;
        }
    }
}

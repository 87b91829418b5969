using System.Data;

namespace ZalviBex.dataBean
{
    partial class BaseCaiTong
    {
        /// <summary>
        /// Parameterless and empty, so an instance can be created without arguments.
        /// </summary>
        public BaseCaiTong()
        { 
        
        }

        /// <summary>
        /// Fills the local colour book (caitong) from the shipped colour-book table: one row per
        /// Code, its remission taken from RemissionStr.
        /// </summary>
        public void runInitCaitong()
        {
            foreach (DataRow row in InitData.getRemoteDataCaiTong(false).Rows)
            {
                InitData.setRemoteDataCaiTong(row["Code"] + "", row["RemissionStr"] + "", row["RemissionStr"] + "");
            }
        }
    }
}

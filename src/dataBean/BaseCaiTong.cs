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
    }
}

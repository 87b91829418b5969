namespace ZalviBex.Util
{
    /// <summary>
    /// Type numbers stored in settings, in point remarks ("PointType"), in SaveObject blobs and in
    /// searchData.DataType. Values are distinct within each group; do not renumber stored ones.
    /// </summary>
    public static class TypeStatus
    {
        // Point types (RemarkStrObj["PointType"])
        public const int PonitType_emptyNullPoint = 0;
        public const int PointType_InkNewPoint = 1;
        public const int PointType_TwoPointComp = 2;
        public const int PointType_PeiFangXiuZheng = 3;
        public const int PointType_InkRunDiCaiPoint = 4;
        public const int PointType_TuiSuang = 5;
        public const int PointType_TwoPointComp_InkStoreLoadComp = 6;
        public const int PointType_XiuZhengYangPingDian = 7;

        // Formula list order (setting SystemInfo_PeiFangPaiLi)
        public const int FormulaList_OrderBy_ChengBen = 1;
        public const int FormulaList_OrderBy_MinJDC = 2;
        public const int FormulaList_OrderBy_InkOriginalCount = 3;
        public const int FormulaList_OrderBy_PiPeiLv = 4;
        public const int FormulaList_orderByJDCForShow = 5;
        public const int FormulaList_PeiFangYouHua = 6;

        // Formula choice (setting SystemInfo_FormulaChooseID)
        public const int SystemInfo_FormulaChoose_LAB = 1;
        public const int SystemInfo_FormulaChoose_C = 2;
        public const int SystemInfo_FormulaChoose_Remission31 = 3;

        // searchData.DataType; 0 (the column default) is a normal saved search
        public const int SearchDataType_ShouDongLuRu = 1;
    }
}

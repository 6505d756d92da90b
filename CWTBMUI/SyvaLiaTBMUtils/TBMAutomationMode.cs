namespace CWTBMUI.SyvaLiaTBMUtils
{
    #region Enums and Structs

    /// <summary>
    /// Numeric values are NONE 0, RUN 1 and SETTINGS 2. NONE skips both mode-specific branches
    /// in the ISO 286 page's constructor.
    /// </summary>
    enum TBMAutomationMode : int
    { TBM_MODE_NONE, TBM_MODE_RUN, TBM_MODE_SETTINGS }

    #endregion
}

/*
 * Maps a fiscal year table keyed only by OrganizationCD, so each company code identifies one row.
 * That row holds the company's name and the ending date of its current fiscal year.
 */
using System;
using PX.Data;

namespace MelsaRex
{
    [PXCacheName("ANTFiscalYear")]
    public class ANTFiscalYear : IBqlTable
    {
        #region OrganizationCD
        [PXDBString(30, IsUnicode = true, IsKey = true, InputMask = "")]
        [PXUIField(DisplayName = "Company ID", Visibility = PXUIVisibility.SelectorVisible)]
        public virtual string OrganizationCD { get; set; }
        public abstract class organizationCD : PX.Data.BQL.BqlString.Field<organizationCD> { }
        #endregion

        #region OrganizationName
        /// <summary>
        /// Read-only on screens because Enabled = false, yet still loaded and saved with the row.
        /// </summary>
        [PXDBString(60, IsUnicode = true)]
        [PXUIField(DisplayName = "Company Name", Visibility = PXUIVisibility.SelectorVisible, Enabled = false)]
        public virtual string OrganizationName { get; set; }
        public abstract class organizationName : PX.Data.BQL.BqlString.Field<organizationName> { }
        #endregion

        #region CurrentFiscalEndingDate
        /// <summary>
        /// A nullable date, so a company row can exist before its year-end date is set.
        /// </summary>
        [PXDBDate()]
        [PXUIField(DisplayName = "Current Fiscal Ending Date")]
        public virtual DateTime? CurrentFiscalEndingDate { get; set; }
        public abstract class currentFiscalEndingDate : PX.Data.BQL.BqlDateTime.Field<currentFiscalEndingDate> { }
        #endregion
    }
}

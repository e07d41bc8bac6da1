/*
 * Maps a fiscal period table with one row per company. OrganizationCD is the only field marked
 * IsKey, so the cache tells rows apart by company code alone. Each row carries the company's
 * display name and the date of its current period.
 */
using System;
using PX.Data;

namespace MelsaRex
{
    [PXCacheName("ANTFiscalPeriod")]
    public class ANTFiscalPeriod : IBqlTable
    {
        #region OrganizationCD
        [PXDBString(30, IsUnicode = true, IsKey = true, InputMask = "")]
        [PXUIField(DisplayName = "Company ID", Visibility = PXUIVisibility.SelectorVisible)]
        public virtual string OrganizationCD { get; set; }
        public abstract class organizationCD : PX.Data.BQL.BqlString.Field<organizationCD> { }
        #endregion

        #region OrganizationName
        /// <summary>
        /// Enabled = false makes this read-only on screens, though it stays a stored column that
        /// code can set.
        /// </summary>
        [PXDBString(60, IsUnicode = true)]
        [PXUIField(DisplayName = "Company Name", Visibility = PXUIVisibility.SelectorVisible, Enabled = false)]
        public virtual string OrganizationName { get; set; }
        public abstract class organizationName : PX.Data.BQL.BqlString.Field<organizationName> { }
        #endregion

        #region CurrentPeriod
        /// <summary>
        /// The current period is held as a date value, not as a period code.
        /// </summary>
        [PXDBDate()]
        [PXUIField(DisplayName = "Current Period")]
        public virtual DateTime? CurrentPeriod { get; set; }
        public abstract class currentPeriod : PX.Data.BQL.BqlDateTime.Field<currentPeriod> { }
        #endregion
    }
}

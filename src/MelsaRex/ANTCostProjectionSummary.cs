/*
 * Maps a table of cost projection summary rows into the Acumatica data layer. Each property is
 * bound to a column by its PXDB attribute, which sets the stored type and, for strings, the
 * maximum length, while PXUIField gives the screen label. Each property is paired with a nested
 * abstract class that BQL queries use to name that column, so a renamed property needs its nested
 * class kept in step.
 */
using System;
using PX.Data;

namespace MelsaRex
{
    [Serializable]
    [PXCacheName("ANTCostProjectionSummary")]
    public class ANTCostProjectionSummary : IBqlTable
    {
        /// <summary>
        /// Nullable, so a row with no stored value reads as null rather than zero; the date and
        /// Guid fields below behave the same way.
        /// </summary>
        [PXDBDecimal]
        [PXUIField(DisplayName = "Amount")]
        public virtual decimal? Amount { get; set; }
        public abstract class amount : PX.Data.BQL.BqlDecimal.Field<amount> { }

        /// <summary>
        /// A separate 20-character Unicode column beside Amount; nothing here derives it from
        /// Amount, so each one must be set on its own.
        /// </summary>
        [PXDBString(20, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Amount Str")]
        public virtual string AmountStr { get; set; }
        public abstract class amountStr : PX.Data.BQL.BqlString.Field<amountStr> { }

        [PXDBDate()]
        [PXUIField(DisplayName = "Accounting Date Key")]
        public virtual DateTime? AccountingDateKey { get; set; }
        public abstract class accountingDateKey : PX.Data.BQL.BqlDateTime.Field<accountingDateKey> { }

        [PXDBDate()]
        [PXUIField(DisplayName = "Transaction Date Key")]
        public virtual DateTime? TransactionDateKey { get; set; }
        public abstract class transactionDateKey : PX.Data.BQL.BqlDateTime.Field<transactionDateKey> { }

        [PXDBString(61, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Project Alternate Key")]
        public virtual string ProjectAlternateKey { get; set; }
        public abstract class projectAlternateKey : PX.Data.BQL.BqlString.Field<projectAlternateKey> { }

        [PXDBString(10, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Cost Category Alternate Key")]
        public virtual string CostCategoryAlternateKey { get; set; }
        public abstract class costCategoryAlternateKey : PX.Data.BQL.BqlString.Field<costCategoryAlternateKey> { }

        [PXDBString(30, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Cost Code CD")]
        public virtual string CostCodeCD { get; set; }
        public abstract class costCodeCD : PX.Data.BQL.BqlString.Field<costCodeCD> { }

        [PXDBString(7, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Cost Code Alternate Key")]
        public virtual string CostCodeAlternateKey { get; set; }
        public abstract class costCodeAlternateKey : PX.Data.BQL.BqlString.Field<costCodeAlternateKey> { }

        /// <summary>
        /// At 547 characters this is the widest column of the table.
        /// </summary>
        [PXDBString(547, IsUnicode = true, InputMask = "")]
        [PXUIField(DisplayName = "Description")]
        public virtual string Description { get; set; }
        public abstract class description : PX.Data.BQL.BqlString.Field<description> { }

        [PXDBDate()]
        [PXUIField(DisplayName = "Entry DT")]
        public virtual DateTime? EntryDT { get; set; }
        public abstract class entryDT : PX.Data.BQL.BqlDateTime.Field<entryDT> { }

        /// <summary>
        /// Stored through PXDBGuid but not marked IsKey, like every other field in this class.
        /// </summary>
        [PXDBGuid()]
        [PXUIField(DisplayName = "Guid")]
        public virtual Guid? Guid { get; set; }
        public abstract class guid : PX.Data.BQL.BqlGuid.Field<guid> { }
    }
}

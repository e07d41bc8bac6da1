/*
 * Defines an in-memory row for the import screen. Its fields use the unbound PXBool and PXString
 * attributes, so no values are read from or written to a database column. PXHidden keeps the type
 * out of the lists of data classes offered to users.
 */
using PX.Data;
using System;

namespace MelsaRex
{
    [Serializable]
    [PXHidden]
    [PXCacheName("ANT Import Item")]
    public class ANTImportItem : IBqlTable
    {
        #region Selected
        /// <summary>
        /// The processing view reads this flag to decide which rows the Import button passes on.
        /// </summary>
        public abstract class selected : IBqlField { }

        [PXBool()]
        [PXUIField(DisplayName = "Selected")]
        public bool? Selected { get; set; }
        #endregion

        #region RefNbr
        public abstract class refNbr : IBqlField { }

        [PXString()]
        [PXUIField(DisplayName = "External Ref Nbr")]
        public string RefNbr { get; set; }
        #endregion

        #region RefNbr1
        public abstract class refNbr1 : IBqlField { }

        [PXString()]
        [PXUIField(DisplayName = "External Ref Nbr 1")]
        public string RefNbr1 { get; set; }
        #endregion

        #region RefNbr2
        public abstract class refNbr2 : IBqlField { }

        [PXString()]
        [PXUIField(DisplayName = "External Ref Nbr 2")]
        public string RefNbr2 { get; set; }
        #endregion
    }
}

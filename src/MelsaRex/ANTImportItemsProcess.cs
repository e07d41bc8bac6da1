/*
 * Builds a processing screen over ANTImportItem rows that exist only in memory. The constructor
 * labels the Import and Import All buttons and routes their rows to ProcessImportItems. That
 * method throws a PXException on each call, so no import completes. Row lists come from the
 * methods named importItems.
 */
using System.Collections;
using System.Collections.Generic;
using PX.Data;
using PX.Objects.AR;
using PX.Objects.CT;
using PX.Objects.EP;
using PX.Objects.AP;
using PX.Objects.GL;
using PX.Objects.Common;
using PX.Objects.SO;
using PX.Objects.CM;
using PX.Objects.CS;
using PX.Objects.PM;

namespace MelsaRex
{
    public class ANTImportItemsProcess : PXGraph<ANTImportItemsProcess>
    {
        /// <summary>
        /// PXVirtualDAC stops the cache from querying or saving a table, so the rows shown come
        /// only from the delegate.
        /// </summary>
        [PXVirtualDAC]
        public PXProcessing<ANTImportItem> ImportItems;

        public PXCancel<ANTImportItem> Cancel;

        public ANTImportItemsProcess()
        {
            this.ImportItems.SetProcessCaption("Import");
            this.ImportItems.SetProcessAllCaption("Import All");
            this.ImportItems.SetProcessDelegate(ProcessImportItems);
        }

        /// <summary>
        /// Takes an adapter and returns three rows wrapped as PXResult, with only RefNbr set to 1,
        /// 2 and 3.
        /// </summary>
        protected virtual IEnumerable importItems(PXAdapter adapter)
        {
            var resultSet = new PXResultset<ANTImportItem>();

            resultSet.Add(new PXResult<ANTImportItem>(new ANTImportItem() { RefNbr = "1" }));
            resultSet.Add(new PXResult<ANTImportItem>(new ANTImportItem() { RefNbr = "2" }));
            resultSet.Add(new PXResult<ANTImportItem>(new ANTImportItem() { RefNbr = "3" }));

            return resultSet;
        }

        /// <summary>
        /// Yields five rows lazily; only the first two set RefNbr1 and RefNbr2, to HTML heading
        /// text, and the rest leave them null.
        /// </summary>
        public IEnumerable importItems()
        {
            yield return new ANTImportItem() { RefNbr = "1", RefNbr1 = "<h1>h1</h1>", RefNbr2 = "<h2>h2</h2>" };
            yield return new ANTImportItem() { RefNbr = "2", RefNbr1 = "<h3>h3</h3>", RefNbr2 = "<h4>h4</h4>" };
            yield return new ANTImportItem() { RefNbr = "3" };
            yield return new ANTImportItem() { RefNbr = "4" };
            yield return new ANTImportItem() { RefNbr = "5" };
        }

        /// <summary>
        /// Static, so the framework can run it without holding this graph instance; the throw makes
        /// every run report an error.
        /// </summary>
        public static void ProcessImportItems(List<ANTImportItem> importItems)
        {
            throw new PXException("ProcessImportItems() has been called");
        }
    }
}

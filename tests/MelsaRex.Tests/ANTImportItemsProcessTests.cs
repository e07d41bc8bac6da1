/*
 * Drives the Import Items graph through the stub framework: it reads the listed rows, expects both
 * import buttons to fail with the same error while keeping the row flag, then presses Cancel.
 */
using System.Collections.Generic;
using System.Linq;
using PX.Data;
using Xunit;

namespace MelsaRex.Tests
{
    public class ANTImportItemsProcessTests
    {
        [Fact]
        public void ImportItemsScreenListsRowsImportsAndCancels()
        {
            var graph = PXGraph.CreateInstance<ANTImportItemsProcess>();
            List<ANTImportItem> rows = graph.ImportItems.Select();
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, rows.Select(row => row.RefNbr));
            Assert.Equal(new[] { "<h1>h1</h1>", "<h3>h3</h3>", null }, rows.Take(3).Select(row => row.RefNbr1));
            Assert.Equal(new[] { "<h2>h2</h2>", "<h4>h4</h4>", null }, rows.Take(3).Select(row => row.RefNbr2));

            // Select keeps its row list until Cancel clears it, so the flag set here is still on
            // the same row after both presses.
            rows[1].Selected = true;
            foreach (string caption in new[] { "Import", "Import All" })
            {
                PXException error = Assert.Throws<PXException>(() => graph.Actions.Single(action => action.Caption == caption).Press());
                Assert.Equal("ProcessImportItems() has been called", error.Message);
            }
            Assert.True(graph.ImportItems.Select()[1].Selected);

            // Cancel drops the cached rows, so the next Select asks the view delegate again, and
            // the test expects no row to come back selected.
            graph.Actions.Single(action => action.Caption == "Cancel").Press();
            Assert.Equal(5, graph.ImportItems.Select().Count);
            Assert.All(graph.ImportItems.Select(), row => Assert.Null(row.Selected));
        }
    }
}

// Plays the host's part for the Import Items screen: creates the graph, ticks the rows whose RefNbr
// is given, presses the button with the given caption, then prints its error and the rows.
using System;
using System.Linq;
using MelsaRex;
using PX.Data;

var graph = PXGraph.CreateInstance<ANTImportItemsProcess>();
PXAction button = graph.Actions.Find(action => action.Caption == args.FirstOrDefault());
if (button == null)
{
    Console.WriteLine("Usage: dotnet run --project example -- <button> [RefNbr...]; buttons: "
        + string.Join(", ", graph.Actions.Select(action => action.Caption)));
    return 1;
}

foreach (ANTImportItem row in graph.ImportItems.Select())
    if (args.Skip(1).Contains(row.RefNbr))
        row.Selected = true;
try
{
    button.Press();
}
catch (PXException e)
{
    Console.WriteLine("Error: " + e.Message);
}

Console.WriteLine("Selected\tRefNbr\tRefNbr1\tRefNbr2");
foreach (ANTImportItem row in graph.ImportItems.Select())
    Console.WriteLine($"{row.Selected == true}\t{row.RefNbr}\t{row.RefNbr1}\t{row.RefNbr2}");
return 0;

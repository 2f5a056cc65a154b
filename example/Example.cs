/*
 * Runs the WFHPz draw method on inputs parsed from key=value arguments, then prints the drawn ids,
 * the road builder's count, and each outline's points and extended data.
 */
#:project ../src/DrawMethod_WFHPz.csproj
using MainFormWithIterface;
using Mrx.Plugin;

var s = new Dictionary<string, string>();
var d = new Dictionary<string, double>();
// A limit of 2 keeps any later '=' signs in the value; an argument without '=' makes kv[1] throw.
foreach (var kv in args.Select(a => a.Split('=', 2)))
    if (double.TryParse(kv[1], out var v)) d[kv[0]] = v; else s[kv[0]] = kv[1];
var (names, draw) = new DrawMethod_WFHPz.DrawMethod_WFHPz().DrawMethod();
var ids = new List<ulong>();
draw(s, d, ids);
Console.WriteLine($"{names[0]}: ids [{string.Join(", ", ids)}], handed to road builder: {BuildRoadExtension.Received.Count}");
foreach (var id in ids)
{
    foreach (var p in CCreateObject.Plines[id]) Console.WriteLine($"({p.X:0.###}, {p.Y:0.###}, {p.Z:0.###})");
    foreach (var x in Tools.XData.Where(x => x.Key.Item1 == id)) Console.WriteLine($"{x.Key.Item2} = {x.Value}");
}

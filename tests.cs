/*
 * Checks Log by capturing console output per case, then prints a tally and returns the failure
 * count.
 */
#:project src
using LogUtils;

// Saved before redirection so the summary reaches the real console.
var console = Console.Out;
List<bool> results = [];
void Check(Func<bool> returnsItem, string expected)
{
    StringWriter written = new();
    Console.SetOut(written);
    Console.SetError(written);
    results.Add(returnsItem() && written.ToString().StartsWith(expected));
}

Check(() => "apple".Log("{0} has {1} letters, {2}", w => w.Length, w => w[0]) == "apple", "apple has 5 letters, a\n");
var engineObject = new UnityEngine.Object();
Check(() => engineObject.Log() == engineObject, "UnityEngine.Object: ");
// Expects the index error to be logged rather than thrown, with the item still returned.
Check(() => "".Log("{1}", w => w[0]) == "", "System.IndexOutOfRangeException");
var failed = results.Count(passed => !passed);
console.WriteLine($"{results.Count - failed} passed, {failed} failed");
return failed;

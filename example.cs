/*
 * Prints each command-line argument with its length, using the Log extension.
 */
#:project src
using LogUtils;

foreach (var word in args)
{
    word.Log("{0} has {1} letters", w => w.Length);
}

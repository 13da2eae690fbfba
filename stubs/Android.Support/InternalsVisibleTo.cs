// Part of the support-library stand-in: the host reads the pager's current page to print it.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AndroidHost")]

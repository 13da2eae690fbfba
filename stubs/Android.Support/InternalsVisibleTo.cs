// The host prints the pager's current page.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AndroidHost")]

using System.Runtime.CompilerServices;

// The tests drive GlobalControler's LoadSettings/LoadData/ReLoadData and the settings, which are internal.
[assembly: InternalsVisibleTo("Tests")]

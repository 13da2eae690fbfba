// Stand-in of Android's framework resources (Android.Resource in Mono.Android): the framework
// ids and layouts the code names, with their Android values; LayoutInflater builds the layouts.
namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Text1 = 16908308;
            public const int Tabs = 16908307;
            public const int Tabcontent = 16908305;
            public const int List = 16908298;
        }

        public sealed partial class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

// Stand-in for Mono.Android's Android.Resource: the framework's own resource ids that the code names.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int SlideInLeft = 17432578;
            public const int SlideOutRight = 17432579;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }

        public sealed class Id
        {
            public const int Text1 = 16908308;
        }

        public sealed class Style
        {
            public const int ThemeDialog = 16973835;
            public const int ThemeTranslucent = 16973839;
        }
    }
}

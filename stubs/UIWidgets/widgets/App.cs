// Stand-in for the Unity.UIWidgets.widgets app pieces (WidgetsApp, RouteSettings, PageRoute,
// PageRouteBuilder, MediaQuery, MediaQueryData): the app shows its home page through the page
// route its pageRouteBuilder makes; MediaQuery.of hands out the data of the nearest MediaQuery.
using System.Collections.Generic;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.widgets
{
    public delegate Widget WidgetBuilder(BuildContext context);

    public delegate Widget RoutePageBuilder(BuildContext context, Animation<float> animation,
        Animation<float> secondaryAnimation);

    public delegate PageRoute PageRouteFactory(RouteSettings settings, WidgetBuilder builder);

    public class RouteSettings
    {
        public readonly string name;
        public readonly bool isInitialRoute;
        public readonly object arguments;

        public RouteSettings(string name = null, bool isInitialRoute = false, object arguments = null)
        {
            this.name = name;
            this.isInitialRoute = isInitialRoute;
            this.arguments = arguments;
        }
    }

    public abstract class PageRoute
    {
        public readonly RouteSettings settings;

        protected PageRoute(RouteSettings settings = null)
        {
            this.settings = settings ?? new RouteSettings();
        }

        public abstract Widget buildPage(BuildContext context, Animation<float> animation,
            Animation<float> secondaryAnimation);
    }

    public class PageRouteBuilder : PageRoute
    {
        public readonly RoutePageBuilder pageBuilder;

        public PageRouteBuilder(RouteSettings settings = null, RoutePageBuilder pageBuilder = null) : base(settings)
        {
            this.pageBuilder = pageBuilder;
        }

        public override Widget buildPage(BuildContext context, Animation<float> animation,
            Animation<float> secondaryAnimation)
        {
            return pageBuilder(context, animation, secondaryAnimation);
        }
    }

    public class MediaQueryData
    {
        public readonly Size size;
        public readonly float devicePixelRatio;
        public readonly float textScaleFactor;
        public readonly EdgeInsets padding;
        public readonly EdgeInsets viewInsets;

        public MediaQueryData(Size size = null, float devicePixelRatio = 1.0f, float textScaleFactor = 1.0f,
            EdgeInsets padding = null, EdgeInsets viewInsets = null)
        {
            this.size = size ?? Size.zero;
            this.devicePixelRatio = devicePixelRatio;
            this.textScaleFactor = textScaleFactor;
            this.padding = padding ?? EdgeInsets.zero;
            this.viewInsets = viewInsets ?? EdgeInsets.zero;
        }
    }

    public class MediaQuery : SingleChildWidget
    {
        public readonly MediaQueryData data;

        public MediaQuery(Key key = null, MediaQueryData data = null, Widget child = null) : base(key, child)
        {
            this.data = data;
        }

        /// <summary>The data of the nearest MediaQuery above the context (none: a window with no insets).</summary>
        public static MediaQueryData of(BuildContext context)
        {
            // With no MediaQuery above the context, this stub returns a default MediaQueryData of
            // zero size and no insets; the library's MediaQuery.of reports an error unless asked
            // to allow a missing MediaQuery.
            var query = context.ancestorWidgetOfExactType(typeof(MediaQuery)) as MediaQuery;
            return query?.data ?? new MediaQueryData();
        }
    }

    public class WidgetsApp : StatelessWidget
    {
        public readonly Widget home;
        public readonly PageRouteFactory pageRouteBuilder;
        public readonly Locale locale;
        public readonly Color color;

        public WidgetsApp(Key key = null, Widget home = null, PageRouteFactory pageRouteBuilder = null,
            Locale locale = null, Color color = null) : base(key)
        {
            this.home = home;
            this.pageRouteBuilder = pageRouteBuilder;
            this.locale = locale;
            this.color = color;
        }

        public override Widget build(BuildContext context)
        {
            Widget page = home;
            if (pageRouteBuilder != null && home != null)
            {
                // The home page is built once through the factory's route, with the entry
                // animation already stopped at 1 and the secondary one at 0; the library instead
                // pushes the route onto a Navigator and runs its transitions.
                var route = pageRouteBuilder(new RouteSettings("/", isInitialRoute: true), _ => home);
                page = route.buildPage(context, new AlwaysStoppedAnimation<float>(1.0f),
                    new AlwaysStoppedAnimation<float>(0.0f));
            }
            return page;
        }
    }
}

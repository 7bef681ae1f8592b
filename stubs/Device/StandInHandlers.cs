// Device stand-in: handlers for the window and the Shell. There is no screen, so their platform
// views are plain objects and no property is mapped.
using Microsoft.Maui.Handlers;

namespace DeviceStandIn
{
    class WindowStandInHandler : ElementHandler<IWindow, object>
    {
        public WindowStandInHandler() : base(new PropertyMapper<IWindow, WindowStandInHandler>())
        {
        }

        protected override object CreatePlatformElement() => new object();
    }

    class ShellStandInHandler : ViewHandler<IView, object>
    {
        public ShellStandInHandler() : base(new PropertyMapper<IView, ShellStandInHandler>())
        {
        }

        protected override object CreatePlatformView() => new object();
    }
}

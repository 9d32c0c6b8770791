/*
 * Checks that calls made through the _DHwpCtrlEvents interface on an AxHwpCtrlEventMulticaster
 * wrapping an AxHwpCtrl raise the matching event on that control, with the control as sender and
 * the call's arguments in the event object.
 */
using AxHWPCONTROLLib;
using Xunit;

public class ControlEventsTests
{
    [Fact]
    public void EachEventReachesItsHandlerWithTheControlAsSender()
    {
        var control = new AxHwpCtrl();
        HWPCONTROLLib._DHwpCtrlEvents events = new AxHwpCtrlEventMulticaster(control);
        // These calls come before any handler is attached, so the test fails if raising an event
        // with no subscribers throws.
        events.NotifyMessage("silent", 0, 0);
        events.OnMouseLButtonDown(0, 0);
        events.OnScroll(0, 0);

        object notifySender = null, mouseSender = null, scrollSender = null;
        _DHwpCtrlEvents_NotifyMessageEvent notify = null;
        _DHwpCtrlEvents_OnMouseLButtonDownEvent mouse = null;
        _DHwpCtrlEvents_OnScrollEvent scroll = null;
        control.NotifyMessage += (s, e) => { notifySender = s; notify = e; };
        control.OnMouseLButtonDown += (s, e) => { mouseSender = s; mouse = e; };
        control.OnScroll += (s, e) => { scrollSender = s; scroll = e; };

        events.NotifyMessage("msg", 1, 2);
        Assert.Same(control, notifySender);
        Assert.Equal(("msg", 1, 2), (notify.msg, notify.wParam, notify.lParam));
        // Checks that NotifyMessage did not also fire the mouse handler.
        Assert.Null(mouse);
        events.OnMouseLButtonDown(3, 4);
        Assert.Same(control, mouseSender);
        Assert.Equal((3, 4), (mouse.x, mouse.y));
        Assert.Null(scroll);
        events.OnScroll(5, 6);
        Assert.Same(control, scrollSender);
        Assert.Equal((5, 6), (scroll.wParam, scroll.lParam));
    }
}

// Example: standing in for the ActiveX control, which Mono cannot host on Linux, this program calls the
// three _DHwpCtrlEvents methods on an AxHwpCtrlEventMulticaster, as the control's connection point would.
using System;
using AxHWPCONTROLLib;

class Program
{
    static void Main()
    {
        var control = new AxHwpCtrl();
        control.NotifyMessage += (sender, e) => Console.WriteLine($"NotifyMessage: msg={e.msg} wParam={e.wParam} lParam={e.lParam}");
        control.OnMouseLButtonDown += (sender, e) => Console.WriteLine($"OnMouseLButtonDown: x={e.x} y={e.y}");
        control.OnScroll += (sender, e) => Console.WriteLine($"OnScroll: wParam={e.wParam} lParam={e.lParam}");

        HWPCONTROLLib._DHwpCtrlEvents events = new AxHwpCtrlEventMulticaster(control);
        events.NotifyMessage("DocumentOpened", 1, 2);
        events.OnMouseLButtonDown(120, 45);
        events.OnScroll(3, 400);
    }
}

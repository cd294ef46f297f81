/*
 * Tests the ActiveX wrapper without creating a live control. The first test drives each sink call
 * straight into the event multicaster and checks that every subscriber gets its arguments in
 * order. The second checks that members used before the control is attached throw an exception
 * naming that member. Parallel test runs are turned off for the whole assembly, because the other
 * test classes change the current directory and share the StubsState files and started processes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxLansaLio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AxLansaLioTests
{
	[Fact]
	public void SinkCallsReachSubscribersWithTheirValues()
	{
		AxAxisMediaControl host = new AxAxisMediaControl();
		List<string> heard = new List<string>();
		host.OnError += (s, e) => heard.Add((s == host) + " Error " + e.theErrorCode + " " + e.theErrorInfo);
		// OnNewImage has no arguments, so the handler checks that e is EventArgs.Empty, alongside
		// the sender.
		host.OnNewImage += (s, e) => heard.Add((s == host) + " NewImage " + (e == System.EventArgs.Empty));
		host.OnClick += (s, e) => heard.Add((s == host) + " Click " + e.X + " " + e.Y);
		host.OnDoubleClick += (s, e) => heard.Add("DoubleClick " + e.nButton + " " + e.nShiftState + " " + e.fX + " " + e.fY);
		host.OnMouseDown += (s, e) => heard.Add("MouseDown " + e.nButton + " " + e.nShiftState + " " + e.fX + " " + e.fY);
		host.OnMouseUp += (s, e) => heard.Add("MouseUp " + e.nButton + " " + e.nShiftState + " " + e.fX + " " + e.fY);
		host.OnMouseMove += (s, e) => heard.Add("MouseMove " + e.nButton + " " + e.nShiftState + " " + e.fX + " " + e.fY);
		host.OnStatusChange += (s, e) => heard.Add("StatusChange " + e.theNewStatus + " " + e.theOldStatus);
		host.OnJoyDown += (s, e) => heard.Add("JoyDown " + e.nButton);
		host.OnJoyUp += (s, e) => heard.Add("JoyUp " + e.nButton);
		host.OnMouseWheel += (s, e) => heard.Add("MouseWheel " + e.nShiftState + " " + e.Delta + " " + e.fX + " " + e.fY);

		// The multicaster is typed as the sink interface, the way the control would call it, and
		// each call must raise the matching event on host with host as the sender. The expected
		// list follows the order of these calls.
		LansaLio._IAxisMediaControlEvents sink = new AxAxisMediaControlEventMulticaster(host);
		sink.OnError(7, "lost");
		sink.OnNewImage();
		sink.OnClick(1, 2);
		sink.OnDoubleClick(1, 2, 3, 4);
		sink.OnMouseDown(2, 3, 4, 5);
		sink.OnMouseUp(3, 4, 5, 6);
		sink.OnMouseMove(4, 5, 6, 7);
		sink.OnStatusChange(2, 1);
		sink.OnJoyDown(8);
		sink.OnJoyUp(9);
		sink.OnMouseWheel(1, -120, 10, 20);

		Assert.Equal(new[] {
			"True Error 7 lost", "True NewImage True", "True Click 1 2", "DoubleClick 1 2 3 4",
			"MouseDown 2 3 4 5", "MouseUp 3 4 5 6", "MouseMove 4 5 6 7", "StatusChange 2 1",
			"JoyDown 8", "JoyUp 9", "MouseWheel 1 -120 10 20" }, heard);
	}

	[Fact]
	public void MembersUsedBeforeTheControlIsAttachedThrowForThatMember()
	{
		AxAxisMediaControl host = new AxAxisMediaControl();
		int ignored;
		// The host is never added to a form, so it has no ActiveX control behind it. The
		// exception's ToString is expected to give the kind of access and the member, such as
		// PropertyGet:Status.
		Assert.Equal("PropertyGet:Status", Assert.Throws<AxHost.InvalidActiveXStateException>(() => ignored = host.Status).ToString());
		Assert.Equal("PropertySet:MediaURL", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.MediaURL = "http://localhost/video").ToString());
		Assert.Equal("Invoke:Play", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.Play()).ToString());
	}
}

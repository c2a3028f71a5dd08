/*
 * NUnit tests drive a fresh MyWindow through its widgets. Setup picks out the button, the editable
 * path entry and the read-only data entry. Tests click the button and check the data entry or a
 * new toplevel window, and the last test runs the program's entry point until the window closes.
 */
using System;
using System.IO;
using Gtk;
using NUnit.Framework;

[TestFixture]
public class Testler
{
	Entry yol, veri;
	Button oku;
	[SetUp]
	public void Kur()
	{
		Application.Init();
		// Widgets are told apart by type and editability; if several match, the last one wins.
		foreach (Widget w in ((Container)new MyWindow().Child).Children)
			if (w is Button) oku = (Button)w;
			else if (w is Entry && ((Entry)w).IsEditable) yol = (Entry)w;
			else if (w is Entry) veri = (Entry)w;
	}
	[Test]
	public void DosyaOkunur()
	{
		yol.Text = Path.GetTempFileName();
		File.WriteAllText(yol.Text, "bir\niki\n");
		oku.Click();
		Assert.AreEqual("bir\niki\n", veri.Text);
	}
	[Test]
	public void DosyaYoksaUyarir()
	{
		Window[] once = Window.ListToplevels();
		veri.Text = "eski";
		oku.Click();
		// The warning is the first toplevel that did not exist before the click.
		Window uyari = Array.Find(Window.ListToplevels(), w => Array.IndexOf(once, w) < 0);
		foreach (Widget w in ((Container)uyari.Child).Children)
			if (w is Button && w.Visible) ((Button)w).Click();
		Assert.AreEqual(-1, Array.IndexOf(Window.ListToplevels(), uyari));
		Assert.AreEqual("eski", veri.Text);
	}
	[Test]
	public void KapatincaBiter()
	{
		Window[] once = Window.ListToplevels();
		bool kapandi = true;
		// After 100 ms, a delete event goes to every MyWindow created since the snapshot.
		GLib.Timeout.Add(100, () => {
			foreach (Window w in Window.ListToplevels())
				if (w is MyWindow && Array.IndexOf(once, w) < 0)
					w.ProcessEvent(Gdk.EventHelper.New(Gdk.EventType.Delete));
			return false;
		});
		// If 5000 ms pass first, the flag is cleared and the loop quits, so the test fails.
		GLib.Timeout.Add(5000, () => { kapandi = false; Application.Quit(); return false; });
		typeof(MyWindow).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
		Assert.IsTrue(kapandi);
	}
}

using System;
using Gtk;

public partial class MyWindow : Gtk.Window
{
 
	Entry textbox1;
	Entry textbox2;
	Window uyariwin;
	public MyWindow() : base ("MyWindow")
	{
		SetDefaultSize(500,200);
		Table myTable = new Table (4, 1, false);
        Label Ot= new Label("Okunacak dosyanın yolunu giriniz");
        Label Ot2= new Label("Okunan veriler");
        Button Okuma = new Button("OKU");
        Okuma.Clicked += new EventHandler(okuma);
        textbox1= new Entry("");
        textbox2= new Entry("");
        // Only displays what was read, so the user cannot edit it.
        textbox2.Editable=false;
        myTable.Attach(Okuma,0,2,12,13);
        myTable.Attach(Ot,0,1,2,3);
        myTable.Attach(textbox1,1,2,2,3);
        myTable.Attach(Ot2,0,2,10,11);
        myTable.Attach(textbox2,0,3,11,12);
        // Widgets are attached to the table first, then the table is added, so ShowAll reaches
        // every child.
        Add(myTable);
        ShowAll ();
	}
	private void don(Object o, EventArgs args)
	{
		uyariwin.Destroy();
	}
	private void okuma(Object o, EventArgs args)
	{
		if (System.IO.File.Exists(textbox1.Text))
			textbox2.Text = System.IO.File.ReadAllText(textbox1.Text);
		else
		{
			uyariwin = new Window("Uyarı");
			Box kutu = new Box(Orientation.Vertical, 5);
			Button tamam = new Button("Tamam");
			tamam.Clicked += new EventHandler(don);
			kutu.Add(new Label("Dosya bulunamadı"));
			kutu.Add(tamam);
			uyariwin.Add(kutu);
			uyariwin.ShowAll();
		}
	}
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class ArticleViewDialog
{
	#region Windows Forms Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponents()
	{
		this.components = new Container();
		this.kryptonButton1 = new KryptonButton();
		this.kryptonRichTextBox1 = new KryptonRichTextBox();
		this.backgroundWorker1 = new BackgroundWorker();
		this.SuspendLayout();
		// 
		// kryptonRichTextBox1
		// 
		this.kryptonRichTextBox1.Dock = DockStyle.Fill;
		this.kryptonRichTextBox1.Name = "kryptonRichTextBox1";
		this.kryptonRichTextBox1.ReadOnly = true;
		this.kryptonRichTextBox1.WordWrap = false;
		// 
		// kryptonButton1
		// 
		this.kryptonButton1.Dock = DockStyle.Bottom;
		this.kryptonButton1.Name = "kryptonButton1";
		this.kryptonButton1.Size = new Size(640, 32);
		this.kryptonButton1.Text = "Upload";
		this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
		// 
		// backgroundWorker1
		// 
		this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
		this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
		// 
		// ArticleViewDialog
		// 
		this.ClientSize = new Size(640, 480);
		this.Controls.Add(this.kryptonRichTextBox1);
		this.Controls.Add(this.kryptonButton1);
		this.Name = "ArticleViewDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Article";
		this.Load += new System.EventHandler(this.ArticleViewDialog_Load);
		this.ResumeLayout(false);
	}
	#endregion
}

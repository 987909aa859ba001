namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// What InputBox.Show returns: OK is true when the user pressed OK and the text passed
    /// validation; Text is the entered text.
    /// </summary>
    public class InputBoxResult
    {
        public bool OK;
        public string Text;
    }

    /// <summary>
    /// Passed to the InputBoxValidatingHandler (declared in GlobalControler.cs) when OK is pressed.
    /// Setting Cancel keeps the box open and shows Message beside the text.
    /// </summary>
    public class InputBoxValidatingArgs : EventArgs
    {
        public string Text;
        public string Message;
        public bool Cancel;
    }

    /// <summary>
    /// A one-line text prompt with OK and Cancel, used by ErrorHandle and frmSettingsTypeList.
    /// </summary>
    public class InputBox : Form
    {
        private Label lblPrompt;
        private TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;
        private ErrorProvider errorProvider;
        private InputBoxValidatingHandler validator;

        private InputBox()
        {
            lblPrompt = new Label();
            txtInput = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            errorProvider = new ErrorProvider();

            lblPrompt.Location = new Point(9, 9);
            lblPrompt.Size = new Size(370, 60);
            txtInput.Location = new Point(12, 75);
            txtInput.Size = new Size(350, 20);
            btnOK.Text = "OK";
            btnOK.Location = new Point(206, 105);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(287, 105);
            btnCancel.DialogResult = DialogResult.Cancel;

            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(384, 138);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { lblPrompt, txtInput, btnOK, btnCancel });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (validator != null)
            {
                InputBoxValidatingArgs args = new InputBoxValidatingArgs();
                args.Text = txtInput.Text;
                validator(this, args);
                if (args.Cancel)
                {
                    errorProvider.SetError(txtInput, args.Message);
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the box modally. The handler may be null, in which case any text is accepted.
        /// </summary>
        public static InputBoxResult Show(string prompt, string title, string defaultResponse, InputBoxValidatingHandler validator)
        {
            using (InputBox form = new InputBox())
            {
                form.lblPrompt.Text = prompt;
                form.Text = title;
                form.txtInput.Text = defaultResponse;
                form.validator = validator;

                InputBoxResult result = new InputBoxResult();
                result.OK = form.ShowDialog() == DialogResult.OK;
                result.Text = form.txtInput.Text;
                return result;
            }
        }
    }
}

namespace AlphaWarningScreen
{
    internal sealed class FormAlphaWarning : System.Windows.Forms.Form
    {
        public FormAlphaWarning()
        {
            Text = "Alpha Warning";
            Controls.Add(new System.Windows.Forms.Label { Text = "This add-in is an alpha version: it may be unstable and lose work. Declining closes MicroStation.", Dock = System.Windows.Forms.DockStyle.Fill });
            // Enter clicks Accept and Escape clicks Decline; a click sets the form's DialogResult,
            // which closes the form when it is shown modally.
            AcceptButton = AddButton("Accept", System.Windows.Forms.DialogResult.OK);
            CancelButton = AddButton("Decline", System.Windows.Forms.DialogResult.Cancel);
        }

        private System.Windows.Forms.Button AddButton(string text, System.Windows.Forms.DialogResult result)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button { Text = text, DialogResult = result, Dock = System.Windows.Forms.DockStyle.Bottom };
            Controls.Add(button);
            return button;
        }
    }
}

namespace renlaRel
{
    using System.Windows.Forms;

    /// The message box extension.
    public static class MessageBoxExt
    {
        /// Shows the message box form.
        /// <param name="caption">The caption<see cref="string"/>.</param>
        /// <param name="text">The text<see cref="string"/>.</param>
        /// <param name="position">The position<see cref="FormStartPosition"/>.</param>
        /// <returns>The <see cref="DialogResult"/>.</returns>
        public static DialogResult Show(string caption, string text, FormStartPosition position = FormStartPosition.CenterParent)
        {
            // The form's own result is discarded, so callers always receive OK whatever button
            // closed the dialog.
            using (MessageBoxForm form = new MessageBoxForm() { Text = caption, MessageLabel = { Text = text }, StartPosition = position })
            {
                form.ShowDialog();
            }
            return DialogResult.OK;
        }
    }
}

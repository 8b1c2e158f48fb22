using System.Windows.Forms;

namespace unvell.ReoScript
{
    public static class Prompt
    {
        public static string ShowDialog(string text, string caption)
        {
            Form prompt = new Form()
            {
                MinimumSize = new System.Drawing.Size(500, 200),
                FormBorderStyle = FormBorderStyle.Sizable, // Allow resizing
                Text = caption,
                StartPosition = FormStartPosition.CenterScreen,
                AutoSize = false, // Disable AutoSize to enable resizing
                AutoSizeMode = AutoSizeMode.GrowOnly,
                Padding = new Padding(10)
            };

            // Create a TableLayoutPanel for organized positioning
            TableLayoutPanel table = new TableLayoutPanel();
            // The middle row gets three fifths of the height, so resizing mostly grows the text
            // box.
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
            table.ColumnCount = 1;
            table.Dock = DockStyle.Fill;
            table.AutoSize = false;

            Label textLabel = new Label() { AutoSize = true, Text = text };
            table.Controls.Add(textLabel, 0, 0);

            // Multiline lets the box fill its row vertically.
            TextBox textBox = new TextBox() { Multiline = true, Dock = DockStyle.Fill };
            table.Controls.Add(textBox, 0, 1);

            // Setting DialogResult to OK is what makes ShowDialog report acceptance. Anchor None
            // centres the button in its cell.
            Button confirmation = new Button() { Text = "Accept", DialogResult = DialogResult.OK, Anchor = AnchorStyles.None };
            confirmation.Click += (sender, e) => { prompt.Close(); };
            table.Controls.Add(confirmation, 0, 2);

            prompt.Controls.Add(table);

            // Closing the window any way other than Accept returns an empty string, never null, so
            // callers cannot tell a cancel from accepted empty text. Disposing the form once the
            // text is read releases its window and controls, which closing a modal form does not.
            using (prompt)
                return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
        }
    }
}

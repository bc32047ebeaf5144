// Stand-in for the QWhale syntax editor (commercial, not served by any registry), which the
// DataDirector admin uses to edit C# rule expressions. The editor is a plain multi-line text box
// over its text source; the C# parser keeps its scheme, options and registered assemblies but
// colours and completes nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QWhale.Syntax
{
    [Flags]
    public enum SyntaxOptions
    {
        None = 0,
        AutoComplete = 1,
        ErrorChecking = 2,
        CodeFolding = 4,
    }

    /// <summary>
    /// A lexer that a text source and an editor share.
    /// </summary>
    public interface ILexer
    {
        string XmlScheme { get; set; }
    }
}

namespace QWhale.Syntax.Parsers
{
    /// <summary>
    /// The C# parser: keeps its scheme, options and the assemblies registered for completion.
    /// </summary>
    public class CsParser : Component, ILexer
    {
        private readonly List<string> assemblies = new List<string>();

        public int DefaultState { get; set; }

        public SyntaxOptions Options { get; set; }

        public string XmlScheme { get; set; }

        public void RegisterAssembly(string assemblyName)
        {
            if (!assemblies.Contains(assemblyName))
            {
                assemblies.Add(assemblyName);
            }
        }
    }
}

namespace QWhale.Editor.TextSource
{
    /// <summary>
    /// The text an editor shows and changes.
    /// </summary>
    public class TextSource : Component
    {
        private string text = string.Empty;

        public TextSource()
        {
        }

        public TextSource(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public event EventHandler TextChanged;

        public Syntax.ILexer Lexer { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? string.Empty;
                if (text != value)
                {
                    text = value;
                    EventHandler handler = TextChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }
    }
}

namespace QWhale.Editor
{
    [Flags]
    public enum GutterOptions
    {
        None = 0,
        AutoSize = 1,
        DisplayLineNumbers = 2,
    }

    public class Gutter
    {
        public GutterOptions Options { get; set; }
    }

    /// <summary>
    /// The editor: a multi-line text box that shows its Source and writes every change back to it.
    /// </summary>
    public class SyntaxEdit : UserControl
    {
        private readonly TextBox textBox = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private TextSource.TextSource source;

        public SyntaxEdit()
        {
            Gutter = new Gutter();
            Controls.Add(textBox);
            Source = new TextSource.TextSource();
            textBox.TextChanged += (sender, e) => source.Text = textBox.Text;
        }

        public SyntaxEdit(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public Gutter Gutter { get; private set; }

        public Syntax.ILexer Lexer { get; set; }

        public TextSource.TextSource Source
        {
            get { return source; }
            set
            {
                if (source != null)
                {
                    source.TextChanged -= Source_TextChanged;
                }
                source = value ?? new TextSource.TextSource();
                source.TextChanged += Source_TextChanged;
                textBox.Text = source.Text;
            }
        }

        public override string Text
        {
            get { return source.Text; }
            set { source.Text = value; }
        }

        private void Source_TextChanged(object sender, EventArgs e)
        {
            if (textBox.Text != source.Text)
            {
                textBox.Text = source.Text;
            }
        }
    }
}

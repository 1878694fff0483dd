using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace MainForm
{
    /// <summary>
    /// Mono 6.8's RichTextBox keeps the fonts it saw kern in a static table (Line.kerning_fonts)
    /// and adds a font that is already there when a wrapped line of mixed fonts is laid out again
    /// (a verse list: bold reference, plain text). The ArgumentException aborts the window's
    /// creation, so it opens blank. Apply swaps the table for one that takes a repeated add; it
    /// runs once before any window opens. On .NET there is no such type and nothing happens.
    /// </summary>
    public static class MonoFix
    {
        private class KerningTable : Hashtable
        {
            public override void Add(object key, object value)
            {
                this[key] = value;
            }
        }

        public static void Apply()
        {
            System.Type line = typeof(Control).Assembly.GetType("System.Windows.Forms.Line");
            FieldInfo fonts = line == null ? null : line.GetField("kerning_fonts", BindingFlags.NonPublic | BindingFlags.Static);
            if (fonts != null)
            {
                fonts.SetValue(null, new KerningTable());
            }
        }
    }
}

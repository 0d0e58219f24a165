/*
 * Renders a template by writing text into a caller-supplied TextWriter. Generate stores the writer
 * in a field, runs the subclass's Execute, then clears the field. Execute writes through
 * WriteLiteral, Write and WriteAttribute, so those helpers work only while Generate is running.
 */
using System;
using System.IO;
using System.Net;

namespace com.GarriLio.DravoRia.Views
{
    public abstract class PhotoFragmentViewBase
    {
		TextWriter __razor_writer;

		public abstract void Execute();

		public string GenerateString()
		{
			using (var writer = new StringWriter())
			{
				Generate(writer);

				return writer.ToString();
			}
		}

		public void Generate(TextWriter writer)
		{
			__razor_writer = writer;
			Execute();
			__razor_writer = null;
		}

		protected void WriteLiteral(string value)
		{
			__razor_writer.Write(value);
		}

		protected static void WriteLiteralTo(TextWriter writer, string value)
		{
			writer.Write(value);
		}

		protected void Write(object value)
		{
			WriteTo(__razor_writer, value);
		}

		protected static void WriteTo(TextWriter writer, object value)
		{
			if (value == null)
			{
				return;
			}

			// A delegate value writes its own output straight to the writer, with no HTML
			// encoding.
			if (value is Action<TextWriter> writerDelegate)
			{
				writerDelegate(writer);

				return;
			}

			writer.Write(WebUtility.HtmlEncode(value.ToString()));
		}

		protected void WriteAttribute(string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
		{
			WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
		}

		protected static void WriteAttributeTo(TextWriter writer, string name, string prefix, string suffix, params Tuple<string, object, bool>[] values)
		{
			// With no values, the prefix and suffix are still written, which gives an empty
			// attribute.
			if (values.Length == 0)
			{
				writer.Write(prefix);
				writer.Write(suffix);

				return;
			}

			bool first = true;
			bool written = false;

			for (int i = 0; i < values.Length; i++)
			{
				var attributeValue = values[i];

				string name0 = attributeValue.Item1;
				object value = attributeValue.Item2;
				bool isLiteral = attributeValue.Item3;

				if (value == null)
				{
					continue;
				}

				string valueString;

				switch (value)
				{
					// A true flag writes the attribute's own name as its value, as in
					// checked="checked".
					case bool flag when flag is true:
						valueString = name;

						break;

					// A false or null value is skipped. If every value is skipped, neither the
					// prefix nor the suffix is written, so the attribute is left out.
					case bool flag when flag is false:
						continue;

					default:
						valueString = value as string;

						break;
				}

				if (first)
				{
					writer.Write(prefix);

					first = false;
				}
				else
				{
					// Item1 is written before each value after the first, and the prefix is
					// written before the first.
					writer.Write(name0);
				}

				if (isLiteral)
				{
					writer.Write(valueString ?? value);
				}
				else
				{
					WriteTo(writer, valueString ?? value);
				}

				written = true;
			}

			if (written)
			{
				writer.Write(suffix);
			}
		}
	}
}

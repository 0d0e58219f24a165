namespace com.GarriLio.DravoRia.Views
{
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorTemplatePreprocessor", "16.4.0.305")]
    public abstract class VideoFragmentViewBase
    {
        private System.IO.TextWriter __razor_writer;
        
        public abstract void Execute();
        
        public string GenerateString()
        {
            using (System.IO.StringWriter buffer = new System.IO.StringWriter())
            {
                Generate(buffer);
                return buffer.ToString();
            }
        }

        public void Generate(System.IO.TextWriter writer)
        {
            __razor_writer = writer;
            Execute();
            __razor_writer = null;
        }
        
        protected void WriteLiteral(string value)
        {
            __razor_writer.Write(value);
        }

        protected static void WriteLiteralTo(System.IO.TextWriter writer, string value)
        {
            writer.Write(value);
        }

        protected void Write(object value)
        {
            WriteTo(__razor_writer, value);
        }

        protected static void WriteTo(System.IO.TextWriter writer, object value)
        {
            if (value == null)
            {
                return;
            }
            
            System.Action<System.IO.TextWriter> action = value as System.Action<System.IO.TextWriter>;
            if (action != null)
            {
                action(writer);
            }
            else
            {
                writer.Write(System.Net.WebUtility.HtmlEncode(value.ToString()));
            }
        }

        protected void WriteAttribute(string name, string prefix, string suffix, params System.Tuple<string, object, bool>[] values)
        {
            WriteAttributeTo(__razor_writer, name, prefix, suffix, values);
        }

        protected static void WriteAttributeTo(System.IO.TextWriter writer, string name, string prefix, string suffix, params System.Tuple<string, object, bool>[] values)
        {
            if (values.Length == 0)
            {
                writer.Write(prefix);
                writer.Write(suffix);
            }
            else
            {
                bool first = true;
                bool wroteSomething = false;
                for (int i = 0; i < values.Length; i++)
                {
                    var item = values[i];
                    string itemPrefix = item.Item1;
                    object value = item.Item2;
                    System.Nullable<bool> boolValue = value as System.Nullable<bool>;
                    string attributeValue = value as string;
                    bool isLiteralValue = item.Item3;
                    
                    if (value != null)
                    {
                        if (boolValue != null)
                        {
                            if (!(bool)boolValue)
                            {
                                continue;
                            }
                            
                            attributeValue = name;
                        }

                        if (first)
                        {
                            writer.Write(prefix);
                            first = false;
                        }
                        else
                        {
                            writer.Write(itemPrefix);
                        }
                        
                        if (isLiteralValue)
                        {
                            writer.Write(attributeValue ?? value);
                        }
                        else
                        {
                            WriteTo(writer, attributeValue ?? value);
                        }

                        wroteSomething = true;
                    }
                }
                
                if (wroteSomething)
                {
                    writer.Write(suffix);
                }
            }
        }
    }
}
#pragma warning restore 1591

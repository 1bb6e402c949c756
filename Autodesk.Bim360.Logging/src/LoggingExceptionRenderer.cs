/*
 * Renders an exception as indented text: a header with type name, message, source and stack trace,
 * then its public properties read by reflection, then its inner exceptions one tab deeper each.
 * Value-typed properties and non-empty strings print directly. Collections and MemberInfo-derived
 * types are omitted, and other reference values are expanded as nested property lists. A
 * thread-static stack of the objects being expanded stops self-referencing cycles, and a failure
 * while reading or expanding a reference-typed property becomes a skip line.
 */
namespace Autodesk.Bim360.Logging
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    public static class LoggingExceptionRenderer
    {
        // Objects whose properties are currently being expanded on this thread, outermost first.
        [ThreadStatic]
        private static List<object> expandingObjects;
        public static string DescribeException(Exception e)
        {
            var sb = new StringBuilder();
            DescribeException(sb, string.Empty, 0, e);

            return sb.ToString();
        }

        private static void DescribeException(StringBuilder builder, string start, int level, Exception e)
        {
            var indentBuilder = new StringBuilder();
            for (int i = 0; i < level; ++i)
            {
                indentBuilder.Append("\t");
            }

            // At level 1 this yields a tab, "Inner IOException: <message> from <source>", a
            // newline, a tab and the stack trace, whose later lines get no indent; a null or empty
            // Source prints as <no source>.
            builder.Append(string.Format("{0}{1}{2}: {3} from {4}\n{5}{6}", indentBuilder, start, e.GetType().Name, e.Message, string.IsNullOrEmpty(e.Source) ? "<no source>" : e.Source, indentBuilder, e.StackTrace));
            builder.Append(Environment.NewLine);

            DescribeProperties(builder, level, e);

            // Two or more inner exceptions are each listed; exactly one falls to the else branch,
            // where InnerException is that same exception; none adds nothing.
            if (e is AggregateException && ((AggregateException)e).InnerExceptions.Count > 1)
            {
                builder.Append(indentBuilder + "Inner exceptions:" + Environment.NewLine);
                foreach (var inner in ((AggregateException)e).InnerExceptions)
                {
                    DescribeException(builder, "Inner ", level + 1, inner);
                    builder.Append(Environment.NewLine);
                }
            }
            else if (e.InnerException != null)
            {
                DescribeException(builder, "Inner ", level + 1, e.InnerException);
            }
        }

        private static void DescribeProperties(StringBuilder builder, int level, object obj)
        {
            Type type = obj.GetType();

            var indentBuilder = new StringBuilder();
            for (int i = 0; i < level; ++i)
            {
                indentBuilder.Append("\t");
            }

            foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
            {
                // The header already printed these four, so they are not repeated.
                if (obj is Exception && (prop.Name == "Source" || prop.Name == "Message" || prop.Name == "StackTrace" || prop.Name == "InnerException"))
                {
                    continue;
                }

                // Exception.Data (an IDictionary), TargetSite (a MethodBase) and
                // AggregateException.InnerExceptions, already listed by DescribeException, all
                // land here.
                if (prop.PropertyType.GetInterfaces().Contains(typeof(ICollection)) || prop.PropertyType.IsSubclassOf(typeof(MemberInfo)))
                {
                    //skip collections and MemberInfo subclasses
                }
                else if (prop.PropertyType.IsValueType)
                {
                    object propValue = prop.GetValue(obj);

                    // An HResult equal to this single value is left out; any other HResult is
                    // printed.
                    if (prop.Name == "HResult" && (propValue is int && ((int)propValue) == -2146233088))
                    {
                        continue;
                    }

                    builder.AppendFormat("{0}{1}: {2}" + Environment.NewLine, indentBuilder, prop.Name, propValue);
                }
                else if (prop.PropertyType == typeof(string))
                {
                    var propValue = (string)prop.GetValue(obj);
                    if (!string.IsNullOrEmpty(propValue))
                    {
                        builder.AppendFormat("{0}{1}: {2}" + Environment.NewLine, indentBuilder, prop.Name, propValue);
                    }
                }
                else
                {
                    builder.AppendFormat("{0}{1}: " + Environment.NewLine, indentBuilder, prop.Name);

                    try
                    {
                        // Passing true also returns a non-public getter, so a listed property with
                        // a private get is still read; without a getter only the name line
                        // appears.
                        MethodInfo getMethod = prop.GetGetMethod(true);
                        if (getMethod != null)
                        {
                            object newObj = getMethod.Invoke(obj, null);
                            // ThreadStatic fields start null on every thread, so the list is
                            // created lazily on each thread that needs it.
                            if (expandingObjects == null)
                            {
                                expandingObjects = new List<object>();
                            }

                            // Pushing the parent before the check makes a property that returns
                            // its own owner count as a cycle, e.g. a getter returning this.
                            expandingObjects.Add(obj);
                            try
                            {
                                if (expandingObjects.Any(a => ReferenceEquals(a, newObj)))
                                {
                                    builder.Append("Skipped due to reference to an enclosing object" + Environment.NewLine);
                                }
                                else
                                {
                                    DescribeProperties(builder, level + 1, newObj);
                                }
                            }
                            finally
                            {
                                // Popping in finally keeps the stack balanced when expansion
                                // throws; a leftover entry would make later, unrelated expansions
                                // on this thread report false cycles.
                                expandingObjects.RemoveAt(expandingObjects.Count - 1);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Catches getter failures, which Invoke wraps, and failures in the nested
                        // expansion; text appended before the failure stays.
                        builder.Append("Skipped due to failure to get property data" + Environment.NewLine);
                    }
                }
            }
        }
    }
}

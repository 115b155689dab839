using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Xunit;

namespace ZenleRo.Tests.Binding
{
    /// <summary>
    /// Reads the Java runtime's call log. The log is shared by tests running in parallel, so a
    /// test looks for its own calls (by class, member and arguments) among those made while it ran.
    /// </summary>
    static class JavaCalls
    {
        /// <summary>
        /// Runs each action and returns the calls logged meanwhile. A Java exception (a printer
        /// that is not there) is left to the Java side: the call is logged before Java runs it.
        /// </summary>
        public static IReadOnlyList<JavaCall> During(params Action[] actions)
        {
            int start = JavaVM.CallLog.Count;
            foreach (var action in actions)
            {
                try
                {
                    action();
                }
                catch (Java.Lang.Exception)
                {
                }
            }
            return JavaVM.CallLog.Skip(start).ToList();
        }

        public static void AssertCalled(IEnumerable<JavaCall> calls, string className, string member, params object[] arguments)
        {
            Assert.True(calls.Any(c => c.ClassName == className && c.Member == member && Same(arguments, c.Arguments)),
                "no call " + className + " " + member + " (" + string.Join(", ", arguments) + ")");
        }

        static bool Same(object expected, object actual)
        {
            if (expected is Java.Lang.Object peer)
                return actual == JavaVM.Resolve(peer.Handle);
            if (expected is IEnumerable e && !(expected is string))
            {
                if (!(actual is IEnumerable a) || actual is string)
                    return false;
                var x = e.Cast<object>().ToList();
                var y = a.Cast<object>().ToList();
                return x.Count == y.Count && x.Zip(y, Same).All(same => same);
            }
            return Equals(expected, actual);
        }
    }
}

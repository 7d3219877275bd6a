// Stand-in for Windows' UI Automation (System.Windows.Automation), which Mono doesn't have. This
// host has no UI Automation of Chrome's window: every element stands for a window with no
// descendants, so FindFirst finds nothing.
namespace System.Windows.Automation
{
    public enum TreeScope { Descendants }

    public class AutomationProperty { }

    public class AutomationPattern { }

    public class Condition { }

    public class PropertyCondition : Condition
    {
        public PropertyCondition(AutomationProperty property, object value) { }
    }

    public class ValuePattern
    {
        public ValuePatternInformation Current { get; }

        public struct ValuePatternInformation
        {
            public string Value { get; }
        }
    }

    public class AutomationElement
    {
        public static readonly AutomationProperty NameProperty = new AutomationProperty();

        public static AutomationElement FromHandle(IntPtr hwnd)
        {
            return new AutomationElement();
        }

        public AutomationElement FindFirst(TreeScope scope, Condition condition)
        {
            return null;
        }

        public AutomationPattern[] GetSupportedPatterns()
        {
            return new AutomationPattern[0];
        }

        public object GetCurrentPattern(AutomationPattern pattern)
        {
            throw new InvalidOperationException("The element supports no pattern.");
        }
    }
}

using System;
using System.Reflection;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;

// The message texts that ContactLogForm reads from MMsg and no file lists. No .resx exists in the
// tree: as in Resources.Members.cs, a text entry gives its own name.
internal static class MMsg
{
    internal static string DBNOTCONNECTED => nameof(DBNOTCONNECTED);
    internal static string QSOLISTEMPTY => nameof(QSOLISTEMPTY);
    internal static string SAVECANCELLEDUSER => nameof(SAVECANCELLEDUSER);
    internal static string SAVECONFIRMATIONTITLE => nameof(SAVECONFIRMATIONTITLE);
    internal static string SAVEINTERRUPTED => nameof(SAVEINTERRUPTED);
    internal static string SAVEPROCESSEDWITHNOERRORS => nameof(SAVEPROCESSEDWITHNOERRORS);
    internal static string SAVESUCCESS => nameof(SAVESUCCESS);
    internal static string SQLQUERYEXETIMEDONE => nameof(SQLQUERYEXETIMEDONE);
    internal static string SQLQUERYEXEUSEDREADONLYMODE => nameof(SQLQUERYEXEUSEDREADONLYMODE);
    internal static string SQLQUERYEXEUSEDREADWRITEMODE => nameof(SQLQUERYEXEUSEDREADWRITEMODE);
    internal static string SQLQUERYPROCESSINFO => nameof(SQLQUERYPROCESSINFO);
    internal static string SQLQUERYTYPEUNCHECKED => nameof(SQLQUERYTYPEUNCHECKED);
}

public sealed partial class ContactLogForm
{
    /// <summary>
    /// The bulk field update that ProcessQsosAsync (ContactLogForm.4.cs) fills from the value
    /// controls and runs off the UI thread: ApplyFieldUpdates writes the value of the chosen type
    /// (or the property type's default when UseDefault is set) into Property of every contact in
    /// Log and marks it for update. No file held it.
    /// </summary>
    private sealed class FieldUpdateContext
    {
        public ContactLogForm Owner;
        public Log Log;
        public int ProcessedCount;
        public FieldTypeEnum FieldType;
        public string FieldName;
        public PropertyInfo Property;
        public bool UseDefault;
        public string StringValue;
        public bool BoolValue;
        public DateTime DateValue;
        public int IntValue;
        public decimal DecimalValue;
        public Country Country;
        public Mode ModeValue;
        public string BandValue;

        internal void ApplyFieldUpdates()
        {
            if (Property == null || !Property.CanWrite) return;
            foreach (QSO qso in Log)
            {
                if (Owner.cancelSource != null && Owner.cancelSource.IsCancellationRequested) break;
                Owner.progressCallback?.Invoke(++ProcessedCount, -1);
                Property.SetValue(qso, UseDefault ? DefaultOf(Property.PropertyType) : ValueFor(Property.PropertyType));
                qso.Action = QsoActionEnum.UPDATE;
            }
        }

        private object ValueFor(Type type)
        {
            switch (FieldType)
            {
                case FieldTypeEnum.Country: return Country;
                case FieldTypeEnum.Mode: return ModeValue;
                case FieldTypeEnum.Band: return BandValue;
                case FieldTypeEnum.Boolean:
                case FieldTypeEnum.BOOL: return BoolValue;
                case FieldTypeEnum.Date:
                case FieldTypeEnum.DATETIME: return DateValue;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string)) return StringValue;
            if (target == typeof(decimal)) return DecimalValue;
            if (target == typeof(double) || target == typeof(float)) return Convert.ChangeType(DecimalValue, target);
            if (target.IsPrimitive) return Convert.ChangeType(IntValue, target);
            return Convert.ChangeType(StringValue, target);
        }

        private static object DefaultOf(Type type) =>
            type == typeof(string) ? string.Empty : type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using NORDABEX.Common;
using NORDABEX.Storage;

// What QsoLogForm's pieces use and no file held.
public sealed partial class QsoLogForm
{
    /// <summary>The fields of the hand-written await of RefreshAsync (QsoLogForm.9.cs), as its mirror TaskAwaitStateMachineAlt holds them.</summary>
    private partial struct TaskAwaitStateMachine
    {
        public int State;
        public AsyncTaskMethodBuilder Builder;
        public QsoLogForm Form;
        public TaskAwaiter awaiter;
    }
}

/// <summary>The code lists that QsoLogForm fills once per run (QsoLogForm.3.2.cs).</summary>
internal static class Cache
{
    public static List<string> CurrentAssociationsCodes = new List<string>();
    public static List<string> CurrentReferenceCodes = new List<string>();
}

/// <summary>The codes of the awards the program knows (ProgramStorage.AwardsList).</summary>
internal sealed class AwardsCodesSearcher
{
    public StringCollection GetList()
    {
        var codes = new StringCollection();
        foreach (var award in ProgramStorage.AwardsList)
            codes.Add(award.AwardCode);
        return codes;
    }

    public StringCollection GetValues() => GetList();
}

/// <summary>The codes of the reference awards the program knows (ProgramStorage.AwardsList, type REFERENCE).</summary>
internal sealed class ReferenceCodesSearcher
{
    public StringCollection getFilterList()
    {
        var codes = new StringCollection();
        foreach (var award in ProgramStorage.AwardsList.GetByType(AwardTypeEnum.REFERENCE))
            codes.Add(award.AwardCode);
        return codes;
    }
}

internal static class QsoLogFormExtensions
{
    public static bool IsNullOrEmpty(this ICollection collection) => collection == null || collection.Count == 0;

    /// <summary>A date that stands for a real moment: neither DateTime.MinValue (no date) nor MaxValue.</summary>
    public static bool IsValidNORDABEXDateTimeStamp(this DateTime value) => value > DateTime.MinValue && value < DateTime.MaxValue;
}

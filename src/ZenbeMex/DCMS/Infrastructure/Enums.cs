/*
 * Declares shared enumerations for errors, menus, sorting, entity state, filter operators, grids
 * and column layouts. ColumnLayoutType is the type of ColumnLayoutBase.FieldType.
 */
using System;

namespace ZenbeMex.DCMS.Infrastructure
{
    /// <summary>
    /// No explicit numbers are given, so the values follow declaration order: Low is 0 and High is
    /// 2, and reordering the members changes them.
    /// </summary>
    public enum ErrorSeverity
    {
        Low,
        Medium,
        High
    }

    public enum MenuItemType
    {
        None = 0,
        ListScreen = 1,
        SeparatorLine = 2,
        ParentNode = 3,
        View = 4,
    }

    /// <summary>
    /// None is last here, so its value is 2, unlike MenuItemType and GridType, where None is 0.
    /// </summary>
    public enum SortingDirection
    {
        Ascending,
        Descending,
        None
    }

    public enum OperationStatus
    {
        UnSuccessful,
        Successful
    }

    public enum EntityState
    {
        Unchanged = 0,
        Added = 1,
        Deleted = 2,
        Modified = 3
    }

    public enum FunctionalityCode
    {
        AdvancedSearch = 0,
        ViewDetails = 1,
        ViewNotes = 2,
        ViewContacts = 3,
        ViewInvoices = 4,
        LetterHistory = 5,
        EmailHistory = 6,
        ExportToExcel = 7,
    }

    /// <summary>
    /// Values are explicit and not contiguous, and the text and null tests are numbered from 101
    /// up. New members need numbers that do not collide with these.
    /// </summary>
    public enum ExpressionTypeSubset
    {
        Equal = 13,
        GreaterThan = 15,
        GreaterThanOrEqual = 16,
        LessThan = 20,
        LessThanOrEqual = 21,
        Not = 34,
        NotEqual = 35,
        Contains = 101,
        NotContains = 102,
        StartsWith = 103,
        NotStartsWith = 104,
        EndsWith = 105,
        NotEndsWith = 106,
        IsDBNull = 107,
        NotDBNull = 108,            
        IsToday = 109,
        DaysFromToday = 110
    }
    
    public enum GridType
    {
        None = 0,
        CustomerGroups = 1,
        Debtors = 2,
        Invoices = 3,
        Actions = 4,
        Disputes = 5,
        Window = 6,
        Help = 7,
        Requests = 8
    }

    public enum FF_field_for
    {
        ForDebtors = 0,
        ForInvoices = 1,
        ForLineItems = 2,
        ForOwners = 3,
        ForQueries = 4
    }

    /// <summary>
    /// Values are implicit: None is 0 and Picklist is 5.
    /// </summary>
    public enum ColumnLayoutType
    {
        None,
        Text,
        Date,
        Boolean,
        Amount,
        Picklist
    }

    public enum ColumnTypeNew
    {
        None,
        RegularColumn,
        FreeFiledsColumn
    }
}

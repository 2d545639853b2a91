/*
 * Defines fixed integer codes that name kinds of maintained data, with gaps left between the
 * numbered groups.
 */
using ZenbeMex.DCMS.Infrastructure;

namespace ZenbeMex.DCMS.Infrastructure
{
    public enum TerminologyType
    {
        /// <summary>
        /// None is 0, so it is the value of default(TerminologyType) and of any uninitialised field
        /// of this type.
        /// </summary>
        None = 0,
        /// <summary>
        /// Every member has an explicit value, so reordering members keeps their numbers, but
        /// changing a value changes what a stored integer maps to.
        /// </summary>
        Queries = 1,
        Causes = 2,
        Solutions = 3,
        Riskcodes = 4,
        DunningTables = 5,
        DunningLetters = 6,
        Country_codes = 7,
        NotesMaintenance = 8,
        AgeingAnalysis = 9,
        Currency = 10,
        Freefields = 11,
        Profiles = 12,
        PaymentSchemes = 13,
        DunningLanguages = 14,
        Administrations = 15,
        MemoSubject = 16,
        Debtors = 17,
        Invoices = 18,
        Lineitems = 19,
        LanguageCodes = 20,
        Rulebook = 21,
        Users = 22,
        Usergroups = 23,
        AuthorisationSets = 24,
        AuthorisationObjects = 25,
        Debtorstatus = 26,
        QueryActions = 27,
        Actions = 28,
        QueriesStatus = 29,
        Reports = 30,
        GeneralSettings = 31,
        XmlSettings = 32,
        MenuItem = 33,
        Picklist = 34,
        PicklistItem = 35,
        MimDebtors = 36,
        ParentalUsergroups = 37,
        Importsource = 38,
        CollectionInterfaces = 39,
        CollectionInterfaceFiles = 40,
        DebtorGroups = 41,
        CostSchemes = 42,
        CostSchemeAgeRates = 43,
        CostSchemeBalanceRates = 44,
        CostSchemeInterestRates = 45,
        CollectionInterfaceFilesFixed = 46,
        ZenbeMexSynergyAction = 47,
        BatchExport = 48,
        AdvancedReporting = 49,
        ListScreen = 50,
        UserLicence = 51,
        DirectInvImport = 52,
        StandardRequests = 53,
        StandardRequestDesc = 54,
        RequestSettings = 55,
        Administrations_RQ_Types = 56,
        RequestRecipientv = 57,
        /// <summary>
        /// Values 58 to 198 are not named; casting such an integer still succeeds, but
        /// Enum.IsDefined returns false for it.
        /// </summary>
        StandardText = 199,
        Recordstatus = 200,

        /// <summary>
        /// Set apart from the block of values below 201.
        /// </summary>
        ActionTypes = 1000,

        /// <summary>
        /// Highest defined value, 5000.
        /// </summary>
        DcmsMenus = 5000,
    }
}

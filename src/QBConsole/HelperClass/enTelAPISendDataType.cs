namespace QBConsole.HelperClass
{
    // The field kinds whose names clsCommon.RemoveSpecialCharacters takes as its Type.
    public enum enTelAPISendDataType { REFNUMBER, Memo }
}

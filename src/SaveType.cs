namespace HeadOffice2_5
{
    // What GlobalPM.SaveChanges writes: the entities touched since the last save.
    public enum SaveType { OnlyTouched }
}

namespace HeadOffice2_5
{
    // What GlobalPM.SaveChanges writes: the entities changed since the last save.
    public enum SaveMode { OnlyChanges }
}

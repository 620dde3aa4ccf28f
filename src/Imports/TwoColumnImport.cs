namespace HeadOffice2_5.Imports
{
    // The first two cells of a line of the store-credit import file.
    public class TwoColumnImport
    {
        public string Column1 { get; set; }
        public string Column2 { get; set; }
    }
}

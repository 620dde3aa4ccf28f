namespace EntityServices.Interfaces
{
    // What the search criteria that the screens hand to a service's SearchBy have in common.
    public interface IDataTransmissionObject { }
}

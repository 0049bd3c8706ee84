/// <summary>
/// Where a trip-time estimate is asked from, sent as C2MEstimateDistance.PlaceIdentify: the world
/// map on the client, or a battlefield whose map the server holds.
/// </summary>
public enum EstimateType
{
    ClientM = 0,
    SeverGD = 1,
}

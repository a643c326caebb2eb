namespace RealEstate.Shared.Resources
{
    /// <summary>
    ///   Marker type of the embedded resource RealEstate.Shared.Resources.RealEstateResources, read through IStringLocalizer&lt;RealEstateResources&gt;.
    /// </summary>
    public class RealEstateResources
    {
    }
}

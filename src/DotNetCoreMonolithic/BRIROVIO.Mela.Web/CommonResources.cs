namespace QualeLia
{
    /// <summary>Marker type of the shared labels in CommonResources.resx.</summary>
    public class CommonResources
    {
    }
}

using DotSpatial.Projections;
using GIS.LANSARA;
using Library;

namespace GIS
{
    internal interface IGisQuery
    {
        string Query();
    }
}

namespace GIS.Model
{
    public interface IServersRepository
    {
        IGisDataConfig GetConfig(string serverName);

        /// <summary>
        /// Provider that loads or fetches the configuration of each server.
        /// </summary>
        IGisConfigProvider configProvider { get; }

        Utils.GisImport_Log Log { get; set; }
    }

    public interface IGisLayer
    {
        string Title();

        string Name();

        void SetName(string name);

        void SetTitle(string title);

        /// <summary>
        /// La taille maximum dans la projection spatiale desirée.
        /// </summary>
        BBox Size(ProjectionInfo projection);

        /// <summary>
        /// Si le serveur n'as pas prevu l'information, 
        /// le client n'as pas moyen de se reseigner par lui meme.
        /// </summary>
        bool CanBeRequested();
    }

    /// <summary>
    /// Demande pour une Query de Gis Donnée
    /// </summary>
    public interface IGisRequest
    {

    }

    public interface IPaginatedGisRequest : IGisRequest
    {
        /// <summary>
        /// Requests count items starting at startIndex, so large results can be fetched page by
        /// page.
        /// </summary>
        void SetRange(int startIndex, int count);
    }


    public interface IGisDataConfig
    {
        GisLayers Layers { get; }

        /// <summary>
        /// Si config a pu interpreter correctement le document envoye par le server.
        /// </summary>
        bool IsValid { get; }

        string Title { get; set; }
    }

    public interface IGisCapabilitiesReader
    {
        IGisDataConfig Load(string path);
    }

    public interface IGisConfigProvider
    {
        /// <summary>
        /// The log is passed by reference, so the provider may replace the caller's log instance.
        /// </summary>
        IGisDataConfig Get(string server, string configPath, ref Utils.GisImport_Log log);

        IGisDataConfig Load(string path);
    }
}

/*
 * Counts the rows inserted and updated by an Idealista new-build import.
 */
namespace RealEstate.Shared.APIResponseModels.IdealistaNewBuild
{
    public class ImportIdealistaNewBuildResponse
    {
        public int Inserted { get; set; }
        public int Updated { get; set; }
        /// <summary>
        /// Total is recomputed on each read, so 3 inserted and 2 updated give 5.
        /// </summary>
        public int Total => Inserted + Updated;
    }
}

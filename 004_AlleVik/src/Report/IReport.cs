using MigraDocCore.DocumentObjectModel;

namespace AlleVik.Report
{
    /// <summary>
    /// Interface IReport
    /// <para>Every object that puts out a report must implement it.</para>
    /// </summary>
	interface IReport
    {
        /// <summary>
        /// Each returns a MigraDoc document that the caller renders.
        /// </summary>
        Document GetInspectionReportDokument();

        Document GetProjectOverwivewDokument();
    }
}

using MigraDocCore.DocumentObjectModel;

namespace AlleVik.Report
{
    /// <summary>
    /// 인터페이스 IReport
    /// <para>리포트를 출력하는 객체가 반드시 상속받아야 한다.</para>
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

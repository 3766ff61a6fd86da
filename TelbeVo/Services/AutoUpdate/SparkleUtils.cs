/*
 * Holds the static HTML format string that SparkleUpdateService passes to its ReleaseNotesGrabber,
 * with indexed placeholders.
 */
namespace TelbeVo.Services.AutoUpdate;

public static class SparkleUtils {
   public static readonly string ReleaseNotesTemplate = @"<div>
    <div style=""background: {3}; background-color: {3}; padding: 5px; padding-top: 10px;"">
        <span style=""float: right; color: black;"">{1}</span>
     </div>
<div style=""padding: 5px;"">{2}</div></div>";
}

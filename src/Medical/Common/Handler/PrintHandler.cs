/*
 * Prints quality feedback sheets by first building all their text, then paging those lines onto a
 * print document shown in a preview dialog. Each sheet lists its header, its comments and its
 * correction note, followed by a blank line.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Medical.Entity;
using Medical.Entity.Resident;

namespace Medical.Common.Handler
{
    /// <summary>打印：病历质量反馈单（先预览）</summary>
    public class PrintHandler
    {
        public void PrintMRFeedbackDoc(List<int> feedbackDocIds)
        {
            MedicalRecordCommentHandler ch = new MedicalRecordCommentHandler();
            StringBuilder text = new StringBuilder();
            foreach (int id in feedbackDocIds)
            {
                MedicalRecordCommentFeedbackDocEntity doc = ch.GetFeedbackDoc(id);
                text.AppendLine("病历质量反馈单    病人：" + doc.Name + "    单号：" + doc.Id);
                // Details are fetched for the whole admission and filtered to this sheet. Type "2"
                // prints as 批注 and any other type as 点评.
                foreach (MedicalRecordCommentEntity c in ch.GetFeedbackDocDetailByInpatient(doc.InHospitalId))
                    if (c.FeedbackDocId == id)
                        text.AppendLine((c.CommentType == "2" ? "[批注] " : "[点评] ") + c.OperateDate + "  " + c.Content);
                text.AppendLine("整改说明：" + doc.Correct);
                text.AppendLine();
            }
            // AppendLine ends lines with "\r\n", so splitting on '\n' leaves a '\r' that is
            // trimmed when the line is drawn.
            string[] lines = text.ToString().Split('\n');
            int next = 0;
            PrintDocument pd = new PrintDocument();
            // The preview renders the document, and printing from the preview renders it again.
            // Resetting next makes each run start at the first line.
            pd.BeginPrint += (s, e) => next = 0;
            pd.PrintPage += (s, e) =>
            {
                using (Font font = new Font("宋体", 10.5f))
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    // A line is drawn only when it fits fully above the bottom margin. The
                    // remaining lines go to the next page.
                    while (next < lines.Length && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++].TrimEnd('\r'), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h;
                    }
                    e.HasMorePages = next < lines.Length;
                }
            };
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = pd;
                dlg.ShowDialog();
            }
        }
    }
}

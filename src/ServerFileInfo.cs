/*
 * Passes attachment URL lookups and uploads for a type and ID to the enterprise service, and turns
 * upload failures into returned message text.
 */
using System;
using System.IO;

namespace FENREREN
{
    /// <summary>
    /// 附件（如车辆照片）在服务器上的存取。
    /// </summary>
    public static class ServerFileInfo
    {
        public static string GetAttachmentUrl(EnterpriseService.附件类型 type, int id)
        {
            return EnforceInfo._BnsEnterprise.GetAttachmentUrl(type, id);
        }

        /// <summary>
        /// 上传本地文件，成功时返回"OK"，否则返回出错信息。
        /// </summary>
        public static string UploadAttachmentFile(EnterpriseService.附件类型 type, int id, string fileName)
        {
            try
            {
                // The whole file is read into memory before the call. A missing or unreadable
                // file, or an exception from the service, lands in the catch, and its message is
                // returned.
                return EnforceInfo._BnsEnterprise.UploadAttachment(type, id, File.ReadAllBytes(fileName));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}

using System.Windows.Forms;
namespace BELDEREX.Base.Utils
{
    /// <summary>
    /// Class hỗ trợ xuất ra các thông báo.
    /// </summary>
    public static class BaseMessages
    {
        /// <summary>
        /// Xuất ra thông báo chung dạng Message Box.
        /// </summary>
        /// <param name="mess">Nội dung cần hiển thị.</param>
        public static void ShowInformationMessage(string mess)
        {
            MessageBox.Show(mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Xuất ra thông báo chung dạng Message Box.
        /// </summary>
        /// <param name="mess">Nội dung cần hiển thị.</param>
        public static void ShowWarningMessage(string mess)
        {
            // Shares the "Thông báo" caption with the information message, so only the icon tells
            // them apart.
            MessageBox.Show(mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Xuất ra thông báo chung dạng Message Box.
        /// </summary>
        /// <param name="mess">Nội dung cần hiển thị.</param>
        public static void ShowErrorMessage(string mess)
        {
            // This caption is in English, unlike the other dialogs.
            MessageBox.Show(mess, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Hien thong bao Yes/No khi thao tac xoa du lieu. Default la Yes.
        /// </summary>
        /// <returns>Tra ve gia tri sau khi chon</returns>
        public static DialogResult ShowDeleteQuestionMessage()
        {
            // No default button is passed, so Yes, the first button, has focus and Enter confirms
            // the delete.
            return ShowQuestionMessage("Bạn có chắc chắn muốn xóa không?");
        }
        public static DialogResult ShowUndoQuestionMessage()
        {
            return ShowQuestionMessage("Bạn có chắc chắn muốn hủy không?");
        }
        public static void ShowNoRolesMessage()
        {
            ShowWarningMessage("Bạn không có quyền thực hiện chức năng này!");
        }
        public static void ShowDoneMessage()
        {
            ShowInformationMessage("Cập nhật thành công!");
        }
        /// <summary>
        /// Only Yes or No can come back, because a dialog without a Cancel button cannot be
        /// dismissed any other way. Callers compare against DialogResult.Yes.
        /// </summary>
        public static DialogResult ShowQuestionMessage(string mess)
        {
            return MessageBox.Show(mess, "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Hien thong bao voi cac nut va bieu tuong tuy chon.
        /// </summary>
        /// <returns>Tra ve gia tri sau khi chon</returns>
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // For button and icon combinations the fixed helpers do not cover. The arguments go to
            // MessageBox.Show unchanged.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

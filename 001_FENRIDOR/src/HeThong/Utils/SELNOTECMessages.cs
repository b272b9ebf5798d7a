using System.Windows.Forms;
using System.Resources;
namespace HeThong.Utils
{
    /// <summary>
    /// Chứa các phương thức trả về <see cref="System.Windows.Forms.MessageBox"/>
    /// </summary>
    public static class SELNOTECMessages
    {
        /// <summary>
        /// Tạo message box dùng cho thông báo thông tin
        /// </summary>
        /// <param name="mess">Nội dung thông báo</param>
        public static void ShowInformationMessage(string mess)
        {
            // All three notices share the caption "Thông báo" and differ only in their icon.
            MessageBox.Show(mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Tạo message box dùng cho thông báo lỗi
        /// </summary>
        /// <param name="mess">Nội dung thông báo</param>
        public static void ShowErrorMessage(string mess)
        {
            MessageBox.Show(mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Tạo message box dùng cho thông báo những cảnh báo
        /// </summary>
        /// <param name="mess">Nội dung thông báo</param>
        public static void ShowWarningMessage(string mess)
        {
            MessageBox.Show(mess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Hiển thị hộp thoại xác nhận xóa
        /// </summary>
        /// <returns>DialogResult tương ứng với nút bấm người dùng chọn</returns>
        public static DialogResult ShowDeleteQuestionMessage()
        {
            // Returns Yes or No; the dialog offers no Cancel.
            DialogResult retVal = MessageBox.Show("Bạn có muốn xóa dữ liệu đang chọn?",
                "Xác nhận", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            return retVal;
        }

        /// <summary>
        /// Hiển thị hộp thoại nhắc nhở có muốn lưu dữ liệu hay không trước khi thoát
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowNoSaveQuestionMessage()
        {
            // A Yes/No dialog, so closing without saving gives No; there is no Cancel to stay in
            // the form.
            DialogResult retVal = MessageBox.Show("Bạn chưa lưu dữ liệu. Bạn có muốn lưu dữ liệu trước khi thoát?",
                "Xác nhận", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            return retVal;
        }

        /// <summary>
        /// Hiển thị message box my trong đoạn mã, dùng khi cần tùy biến nhiều
        /// </summary>
        /// <param name="text">Nội dung thông báo</param>
        /// <param name="caption">Tiêu đề (caption) thông báo</param>
        /// <param name="buttons">Những nút bấm có trên thông báo, <see cref="System.Windows.Forms.MessageBoxButtons"/></param>
        /// <param name="icon">Icon hiển thị trên thông báo, <see cref="System.Windows.Forms.MessageBoxIcon"/></param>
        /// <returns>Giá trị trả về</returns>
        public static DialogResult ShowMessage(string text, string caption,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Returns whichever of the given buttons the user pressed.
            DialogResult diag = MessageBox.Show(text, caption, buttons, icon);
            return diag;
        }

        /// <summary>
        /// Hiển thị hộp thoại xác nhận
        /// </summary>
        /// <param name="mess">Nội dung cần xác nhận</param>
        /// <returns>DialogResult tương ứng với nút bấm người dùng chọn</returns>
        public static DialogResult ShowYesNoQuestion(string mess)
        {
            DialogResult diag = MessageBox.Show(mess, "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return diag;
        }

        /// <summary>
        /// Thông báo rằng user không có role mới
        /// </summary>
        public static void ShowNoRolesMessage()
        {
            MessageBox.Show("Bạn không có role nào. Đăng nhập thất bại", "Thông báo",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

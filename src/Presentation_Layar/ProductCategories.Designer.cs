namespace ZalmeNia.Presentation_Layar
{
    partial class ProductCategories
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ProductCategories
            // 
            this.Name = "ProductCategories";
            this.Text = "Product Categories";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

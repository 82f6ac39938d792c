/*
 * Applies one fixed set of display and behavior settings to a DataGridView so that it acts as a
 * read-only list. Rows can't be added, deleted or edited, whole rows are selected, several at a
 * time, and copying includes the header text. The method only sets properties, so calling it again
 * gives the same result, and any property set after it overrides it.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;


namespace Pridedor.Liger.Utils
{
    public class DesignUtil
    {

        public static void SetDataGridViewProperties4List(DataGridView dgv)
        {

            //ユーザが新しい行を手動で追加できないようにします
            dgv.AllowUserToAddRows = false;

            //ユーザがセルまたは行を削除できないようにします
            dgv.AllowUserToDeleteRows = false;

            //ユーザが列を入れ替えて表示の順番を変えられるようにします
            dgv.AllowUserToOrderColumns = true;

            //ユーザが列の大きさを変更できるようにします
            dgv.AllowUserToResizeColumns = true;

            //ユーザが行の大きさを変更できないようにします
            dgv.AllowUserToResizeRows = false;

            //ヘッダテキストも含めてコピーできるようにします
            dgv.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            //列ヘッダの高さが行のコンテンツ、またはヘッダテキストのいずれかの高さ
            //に合わせて自動的に調整されるようにします
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            //ユーザが複数行を選択できるようにします
            dgv.MultiSelect = true;

            //セルを編集できないようにします
            dgv.ReadOnly = true;

            //行ヘッダの幅を自動的に調整できないようにします
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //行全体を選択できるようにします
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // With StandardTab true, the Tab key moves focus to the next control instead of the
            // next cell.
            dgv.StandardTab = true;
            dgv.TabStop = true;


            //行の高さが、すべての行で、可視セルの高さに合わせて自動的に調整されるよう
            //にします。自動調整によって可視セルの高さが変化すると、行の高さも調整され
            //ます
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            // Both scroll bars appear whenever the content doesn't fit in the grid.
            dgv.ScrollBars = ScrollBars.Both;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //列ヘッダーを表示し、実列の中に"セル"を含むカラムヘッダーのタイトルバー
            //を作ります
            dgv.ColumnHeadersVisible = true;

            //行ヘッダーを非表示にしますが、列ヘッダーは表示します
            dgv.RowHeadersVisible = false;

            // Tooltips appear for truncated cell text and for a cell's ToolTipText.
            dgv.ShowCellToolTips = true;

        }

    }
}

/*
 * Extends a rich text box with a word completion list, which is a hidden child list box that opens
 * under the caret and offers entries from AutoCompleteItems that start with the word being typed.
 * KeyDown records the caret's screen position before each keystroke. The TextChanged that follows
 * places the list there, takes the text between the last space, tab or line break and the caret,
 * and refills the list through GetAutoCompleteList. While the list is open, KeyDown steers it, and
 * Enter or Tab call SetAutoCompleteText to replace the typed fragment with the selected entry.
 * PreviewKeyDown tracks IME processing and clears the dual-font language option on each key press.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM
{
	/// <summary>
	///			補完機能付きソースコードエディタ
	/// </summary>
	public class SourceEditor : RichTextBox
	{
		/// <summary>
		///			検索方法
		/// </summary>
		public enum FindType
		{
			/// <summary>包み込む</summary>
			Including = 0x01,
			/// <summary>一致する</summary>
			Match,
			/// <summary>語頭</summary>
			Initials,
			/// <summary>語尾</summary>
			Ending
		};

		#region - カレットの座標 -
		/// <summary>
		///			カレットの座標
		/// </summary>
		public System.Drawing.Point CaretPosition
		{
			get { return this._CaretPosition; }
		}
		#endregion
		#region - Member Value -
		/// <summary>
		/// Client coordinates of the caret, taken in KeyDown before the key's text is inserted;
		/// TextChanged opens the list 15 pixels below this point.
		/// </summary>
		private Point _CaretPosition;
		/// <summary>
		/// Caret character index, recorded on each KeyDown.
		/// </summary>
		private int _CaretIndex;
		/// <summary>
		/// Fragment between the last separator and the caret, matched by GetAutoCompleteList; empty
		/// right after a space, tab or line break, and then no list is shown.
		/// </summary>
		private string _CurrentText;

		/// <summary>
		/// True when the latest PreviewKeyDown saw ProcessKey, meaning the IME is handling the key;
		/// KeyDown then keeps the earlier caret position.
		/// </summary>
		private bool _ProcessFlag;

		/// <summary>
		/// Completion list, a child of this editor so it draws over the text; GetAutoCompleteList
		/// clears and refills it.
		/// </summary>
		private System.Windows.Forms.ListBox Ls;
		#endregion

		/// <summary>
		/// Used only by SetFixFont to read and write the rich edit control's language options.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParm, int lParam);

		/// <summary>
		/// The two EM_ messages are offsets from WM_USER; SetFixFont clears just the IMF_DUALFONT
		/// bit.
		/// </summary>
		private const Int32 IMF_DUALFONT = 0x0080;
		private const Int32 WM_USER = 0x0400;
		private const Int32 EM_SETLANGOPTIONS = (WM_USER + 120);
		private const Int32 EM_GETLANGOPTIONS = (WM_USER + 121);

		#region - オートコンプリート リスト -
		/// <summary>
		/// Candidate words in display order; when null, no list is ever shown.
		/// </summary>
		private string[] _AutoCompleteItems;

		/// <summary>
		///			オートコンプリート リスト
		/// </summary>
		public string[] AutoCompleteItems
		{
			get { return this._AutoCompleteItems; }
			set { this._AutoCompleteItems = value; }
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The list starts hidden at 120 by 88 pixels, a size TextChanged relies on when it keeps
		/// the list inside the editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Ls = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// Ls
			// 
			this.Ls.ItemHeight = 12;
			this.Ls.Location = new System.Drawing.Point(0, 0);
			this.Ls.Name = "Ls";
			this.Ls.Size = new System.Drawing.Size(120, 88);
			this.Ls.TabIndex = 0;
			this.Ls.Visible = false;
			this.Controls.Add(this.Ls);
			this.ResumeLayout(false);
		}

		/// <summary>
		///			ソース エディタ
		/// </summary>
		public SourceEditor()
		{

			// Must run before the handlers are wired, because it creates Ls, whose KeyDown is
			// hooked below.
			InitializeComponent();

			// For a typed key, PreviewKeyDown runs first, then KeyDown, then TextChanged, which is
			// why KeyDown can store the caret position that TextChanged uses.
			this.TextChanged += new EventHandler(this.SourceEditor_TextChanged);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SourceEditor_PreviewKeyDown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SourceEditor_KeyDown);
			Ls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ls_KeyDown);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region - テキスト変更 -
		private void SourceEditor_TextChanged(object sender, EventArgs e)
		{
			//入力補完ボックスの表示
			if (!this.Ls.Visible)
			{
				// Placement is computed only while the list is hidden, so it stays put as typing
				// continues. Example: caret at X 200 in a 300-wide editor with a 120-wide list
				// gives 200 + 120 = 320 > 300, so Left becomes 300 - 120 - 15 = 165; if the list
				// would run off the bottom, it moves above the caret instead.
				this.Ls.Top = this._CaretPosition.Y + 15;
				this.Ls.Left = this._CaretPosition.X;
				if (this.Ls.Left + this.Ls.Width > this.Width)
				{
					this.Ls.Left = this.Width - this.Ls.Width - 15;
				}
				if (this.Ls.Top + this.Ls.Height > this.Height)
				{
					this.Ls.Top = this._CaretPosition.Y - this.Ls.Height;
				}
			}

			//単語の区切りを見つける
			int pos_last = this.SelectionStart;
			// Words are split at the last space, tab or line break; with none, the word starts at
			// index 0.
			string text = this.Text.Substring(0, pos_last);

			//位置初期化(区切りがなければ-1)
			int pos_first = -1;

			//unicode区切り
			if (pos_first < text.LastIndexOf(" "))
				pos_first = text.LastIndexOf(" ");
			//タブ
			if (pos_first < text.LastIndexOf("\t"))
				pos_first = text.LastIndexOf("\t");
			//改行
			if (pos_first < text.LastIndexOf("\n"))
				pos_first = text.LastIndexOf("\n");

			if (pos_first < pos_last)
			{
				try
				{
					// Example: text "mov ab" with the caret at 6 has its last space at 3, so the
					// fragment is Substring(4, 2), "ab". Only prefix matching is requested here.
					this._CurrentText = text.Substring(pos_first + 1, pos_last - pos_first - 1);

					//検索実行し結果が見つかったら
					if (this.GetAutoCompleteList(FindType.Initials))
					{
						//ボックスを表示
						this.Ls.Visible = true;
					}
					else
					{
						//見つからなかったら
						this.Ls.Visible = false;
					}
				}
				catch { }
			}
			else
			{
				this._CurrentText = "";
				this.Ls.Visible = false;
			}
		}
		#endregion

		private void SourceEditor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			//IMEをオンにして英字を入力したとき SourceEditor_KeyDownが2回実行されない処理
			if (e.KeyCode == Keys.ProcessKey)
			{
				// ProcessKey means the IME owns this key, so KeyDown skips refreshing the caret
				// position.
				this._ProcessFlag = true;
			}
			else
			{
				this._ProcessFlag = false;
			}

			// Runs on every key press, before the key is handled.
			this.SetFixFont();

			//タブをテキストボックスの値に含ませる
			if (e.KeyCode == Keys.Tab)
			{
				// Without this, Tab would move focus to the next control instead of reaching
				// KeyDown.
				e.IsInputKey = true;
			}

		}

		//入力したときに入力補完ボックスを表示
		private void SourceEditor_KeyDown(object sender, KeyEventArgs e)
		{
			//カーソルの位置を得る
			this._CaretIndex = this.SelectionStart;

			// While the IME is composing, the stored position from the last plain key stays in
			// use.
			if (this._ProcessFlag == false)
			{
				//現在のカレットの座標を取得
				this._CaretPosition = this.GetPositionFromCharIndex(this.SelectionStart);
			}

			// While the list is visible, Enter and Tab accept a word, Up and Down move the
			// selection, Left and Right are blocked, and any other key closes the list (the key
			// still reaches the text).
			switch (e.KeyCode)
			{
				//Enterキーなら
				case Keys.Return:
					// With no entry selected, Enter takes the first one; SuppressKeyPress keeps
					// the line break out of the text.
					this._ProcessFlag = false;
					if (this.Ls.Visible)
					{

						if (this.Ls.SelectedIndex < 0)
						{
							this.Ls.SelectedIndex = 0;
						}
						e.SuppressKeyPress = true;

						//リストを確定
						this.SetAutoCompleteText();

						//リストを非表示
						this.Ls.Visible = false;
						return;
					}
					break;

				//Tabキーなら
				case Keys.Tab:
					//Lbが表示されているならLbのSelestedItemにテキストを補完
					if (this.Ls.Visible && this.Ls.SelectedIndex > -1)
					{
						e.SuppressKeyPress = true;

						this.SetAutoCompleteText();

						this.Ls.Visible = false;
						return;
					}
					break;

				// Blocked so the caret cannot leave the word being completed while the list is
				// open.
				case Keys.Left:
				case Keys.Right:
					if (this.Ls.Visible)
					{
						e.SuppressKeyPress = true;
						return;
					}
					break;

				//上なら
				case Keys.Up:
					//Lbが表示されているなら
					if (this.Ls.Visible)
					{
						// Suppression is set before the bound check, so at the first entry Up does
						// nothing at all.
						e.SuppressKeyPress = true;

						//選択しているアイテムが0以下でなかったら（上限を超えないように）
						if (this.Ls.SelectedIndex > 0)
						{
							int index = this.Ls.SelectedIndex;

							//アイテムの選択数を一つ下げる
							this.Ls.SelectedIndex = --index;
							return;
						}
					}
					break;

				//下なら
				case Keys.Down:
					//Lbが表示されているなら
					if (this.Ls.Visible)
					{
						// At the last entry Down is likewise swallowed without moving the caret.
						e.SuppressKeyPress = true;

						//選択されているアイテムの数がアイテムの合計の数より少ない（下限を超えないように）
						if (this.Ls.SelectedIndex < this.Ls.Items.Count - 1)
						{
							int index = this.Ls.SelectedIndex;

							//アイテムの選択数を一つ上げる
							this.Ls.SelectedIndex = ++index;
							return;
						}
					}
					break;

				//それ以外
				default:
					//Lbが表示されているなら非表示に
					if (this.Ls.Visible)
					{
						// The key still reaches the text, and the resulting TextChanged finds the
						// list hidden, re-places it at the new caret and may show it again.
						this.Ls.Visible = false;
					}
					break;
			}
		}

		/// <summary>
		///			入力補完ボックス上でキーを押したとき
		/// </summary>
		private void Ls_KeyDown(object sender, KeyEventArgs e)
		{
			// Reached only when the list itself has focus. The replacement raises TextChanged,
			// which refilters the list for the completed word.
			switch (e.KeyCode)
			{
				//入力したら
				case Keys.Return:
					//テキストを切り替える
					this.SetAutoCompleteText();

					//テキストボックスにフォーカスを移す
					this.Focus();
					break;

				//ESCキー
				case Keys.Escape:
					//入力補完ボックスを閉じ、テキストボックスにフォーカスを移す
					this.Focus();
					this.Ls.Visible = false;
					break;
			}
		}

		/// <summary>
		///			フォント自動調整の切り替え
		/// </summary>
		private void SetFixFont()
		{
			//フォント自動調整を取得
			Int32 intResult = SendMessage(this.Handle, EM_GETLANGOPTIONS, 0, 0);

			//フォント自動調整の変数を削除 大文字の処理で『i』が入力できない不具合の防止
			intResult &= ~IMF_DUALFONT;

			//フォント自動調整を適用
			SendMessage(this.Handle, EM_SETLANGOPTIONS, 0, intResult);
		}

		#region - 補完条件メソッド -
		/// <summary>
		///			テキストを補完
		/// </summary>
		private void SetAutoCompleteText()
		{
			// Recomputes the same word boundary as TextChanged, selects the fragment and replaces
			// it. Example: "mov ab" with entry "ABC" selects start 4, length 2 and yields "mov
			// ABC". Ls.SelectedItem must be set before this is called.
			int pos_last = this.SelectionStart;

			//現在の入力位置に挿入している文字列を含む文章を取得
			string text = this.Text.Substring(0, pos_last);

			//区切り(なければ-1)
			int pos_first = -1;
			if (pos_first < text.LastIndexOf(" "))
				pos_first = text.LastIndexOf(" ");
			if (pos_first < text.LastIndexOf("\t"))
				pos_first = text.LastIndexOf("\t");
			if (pos_first < text.LastIndexOf("\n"))
				pos_first = text.LastIndexOf("\n");

			//区切り文字から入力した文字列までを選択
			this.SelectionStart = pos_first + 1;
			this.SelectionLength = pos_last - pos_first - 1;

			//選択したテキストをアイテムリストのテキストに切り替える
			this.SelectedText = Ls.SelectedItem.ToString();
		}

		/// <summary>
		///			アイテムリストを表示
		/// </summary>
		public bool GetAutoCompleteList(FindType Findtype)
		{
			//見つかったかどうか
			bool matched = false;
			// matched is reset per item; found records whether any item matched.
			bool found = false;

			//アイテムリストをクリア
			Ls.Items.Clear();

			//言語に合わせた比較情報を持つCompareInfoオブジェクトを取得

			CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;
			//リストを検索
			if (this._AutoCompleteItems != null && this._CurrentText != "")
			{
				foreach (string item in this._AutoCompleteItems)
				{
					switch (Findtype)
					{
						//共通する文字を包み込む
						case FindType.Including:
							// Substring test ignoring case and kana type, so "da" matches "LDA".
							if (ci.IndexOf(item, this._CurrentText, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType) > -1)
							{
								matched = true;
							}
							break;

						//完全一致
						case FindType.Match:
							// Whole-string equality after uppercasing both sides.
							if (Microsoft.VisualBasic.Strings.StrConv(this._CurrentText, Microsoft.VisualBasic.VbStrConv.Uppercase) == Microsoft.VisualBasic.Strings.StrConv(item, Microsoft.VisualBasic.VbStrConv.Uppercase))
							{
								matched = true;
							}
							break;

						//入力文章を語頭に単語を表示
						case FindType.Initials:
							if (ci.IsPrefix(item, this._CurrentText, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType))
							{
								matched = true;
							}
							break;

						//入力文章を語尾に単語を表示
						case FindType.Ending:
							if (ci.IsSuffix(item, this._CurrentText, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType))
							{
								matched = true;
							}
							break;
					}

					if (matched)
					{
						Ls.Items.Add(item);

						//見つかるたびに初期化
						matched = false;

						//探し出したら（ここだけはあとから実行したかったから、ここに書いてます）
						found = true;
					}
				}
			}

			//リストで探し出したら
			if (found)
			{
				//最初の値にフォーカスを設定
				this.Ls.SelectedIndex = 0;

				//リストの中の単語が現在の文字列と一致したら処理を止める
				if (this._CurrentText == this.Ls.SelectedItem.ToString())
				{
					//リストをクリアすることで、この後にLs.Visible=Trueを実行したとしても
					//表示されないように
					this.Ls.Items.Clear();
				}
				else
				{
					//探し出したら結果を返す
					return true;
				}
			}

			//探し出すことができなかったなら
			return false;
		}
		#endregion
	}
}

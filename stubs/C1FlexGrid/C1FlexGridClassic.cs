// Stand-in for the commercial C1FlexGrid "Classic" grid control, which no package registry
// serves. It is not the real control: it holds only the members the program touches, stores
// the cells as text and paints them (fixed rows as headers, a scroll bar, a selected row).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }

	namespace Util.BaseControls
	{
		public enum BorderStyleEnum { None, FixedSingle, Fixed3D }
	}

	namespace Classic
	{
		public enum SelModeSettings { Free, ByRow, ByColumn, ListBox, FreeRow, FreeColumn }

		public class C1FlexGridClassic : Control, ISupportInitialize
		{
			private List<string[]>	pCells			= new List<string[]>();
			private int[]			pColWidth		= new int[0];
			private bool[]			pColVisible		= new bool[0];
			private int				nCols			= 2;
			private int				nRow			= -1;
			private int				nRowHeight		= 17;
			private string			sColumnInfo		= "";
			private VScrollBar		vScroll			= new VScrollBar();
			private Util.BaseControls.BorderStyleEnum	eBorderStyle = Util.BaseControls.BorderStyleEnum.FixedSingle;

			public C1FlexGridClassic()
			{
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
				BackColor = SystemColors.Window;
				vScroll.Dock = DockStyle.Right;
				vScroll.Scroll += delegate { Invalidate(); };
				Controls.Add(vScroll);
				Cols = 2;
				Rows = 2;
			}

			public int FixedRows { get; set; } = 1;
			public int FixedCols { get; set; } = 0;
			public bool ExtendLastCol { get; set; }
			/// <summary>
			/// FocusRect, SelectionMode, StyleInfo, OutlineCol and the node pictures and tree
			/// colour are only stored in this stub and change nothing. In the real grid they set
			/// the focus frame, the selection behaviour, the cell styles and the outline tree.
			/// </summary>
			public FocusRectEnum FocusRect { get; set; }
			public Color GridColorFixed { get; set; } = SystemColors.ControlDark;
			public int GridLineWidth { get; set; } = 1;
			public Image NodeClosedPicture { get; set; }
			public Image NodeOpenPicture { get; set; }
			public int OutlineCol { get; set; } = -1;
			public SelModeSettings SelectionMode { get; set; }
			public string StyleInfo { get; set; } = "";
			public Color TreeColor { get; set; } = Color.DarkGray;
			public Color BackColorBkg { get; set; } = SystemColors.ControlDark;

			public Util.BaseControls.BorderStyleEnum BorderStyle
			{
				get { return eBorderStyle; }
				set { eBorderStyle = value; Invalidate(); }
			}

			public ScrollBars ScrollBars
			{
				get { return vScroll.Visible ? ScrollBars.Vertical : ScrollBars.None; }
				// This stub has only a vertical bar, so Horizontal is dropped and Both reads back
				// as Vertical. The real grid has both bars.
				set { vScroll.Visible = (value == ScrollBars.Vertical || value == ScrollBars.Both); }
			}

			// Number of rows, fixed rows included; text of rows kept on resizing.
			public int Rows
			{
				get { return pCells.Count; }
				set
				{
					while (pCells.Count > value)
					{
						pCells.RemoveAt(pCells.Count - 1);
					}
					while (pCells.Count < value)
					{
						pCells.Add(new string[nCols]);
					}
					if (value > FixedRows)
					{
						// the cursor stays on a data row while there are any, the first one by default
						nRow = Math.Max(FixedRows, Math.Min(nRow, value - 1));
					}
					else if (nRow >= value)
					{
						nRow = value - 1;
					}
					UpdateScroll();
				}
			}

			public int Cols
			{
				get { return nCols; }
				set
				{
					nCols = value;
					for (int i = 0; i < pCells.Count; i++)
					{
						string[] pLine = pCells[i];
						Array.Resize(ref pLine, value);
						pCells[i] = pLine;
					}
					int nOld = pColWidth.Length;
					Array.Resize(ref pColWidth, value);
					Array.Resize(ref pColVisible, value);
					for (int i = nOld; i < value; i++)
					{
						pColWidth[i] = 75;
						pColVisible[i] = true;
					}
					Invalidate();
				}
			}

			// The selected row; setting it brings the row into view.
			public int Row
			{
				get { return nRow; }
				set
				{
					nRow = value;
					int nFirst = value - FixedRows;
					if (nFirst >= 0)
					{
						if (nFirst < vScroll.Value)
						{
							vScroll.Value = nFirst;
						}
						else if (nFirst >= vScroll.Value + VisibleRows())
						{
							vScroll.Value = Math.Min(Math.Max(vScroll.Maximum, 0), nFirst - VisibleRows() + 1);
						}
					}
					Invalidate();
				}
			}

			// "cols,fixedrows,fixedcols,0,0,rowheight,Columns:" then for each column
			// n{Width:w;Caption:"text";Visible:False;} separated by tabs.
			public string ColumnInfo
			{
				get { return sColumnInfo; }
				set
				{
					sColumnInfo = value;
					int nColumns = value.IndexOf("Columns:");
					string[] sHead = (nColumns < 0 ? value : value.Substring(0, nColumns)).Split(',');
					Cols = Convert.ToInt32(sHead[0]);
					FixedRows = Convert.ToInt32(sHead[1]);
					FixedCols = Convert.ToInt32(sHead[2]);
					// the cursor on the first data row of the new layout
					nRow = Math.Min(FixedRows, Rows - 1);
					if (nColumns < 0)
					{
						return;
					}
					foreach (string sCol in value.Substring(nColumns + 8).Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries))
					{
						int nBrace = sCol.IndexOf('{');
						int nCol = Convert.ToInt32(sCol.Substring(0, nBrace));
						foreach (string sItem in sCol.Substring(nBrace + 1).TrimEnd('}').Split(';'))
						{
							int nColon = sItem.IndexOf(':');
							if (nColon < 0)
							{
								continue;
							}
							string sValue = sItem.Substring(nColon + 1);
							switch (sItem.Substring(0, nColon))
							{
								case "Width": pColWidth[nCol] = Convert.ToInt32(sValue); break;
								case "Visible": pColVisible[nCol] = (sValue != "False"); break;
								case "Caption": set_TextMatrix(0, nCol, sValue.Trim('"')); break;
							}
						}
					}
				}
			}

			public void set_TextMatrix(int nRowIndex, int nColIndex, string sText)
			{
				pCells[nRowIndex][nColIndex] = sText;
				Invalidate();
			}

			public string get_TextMatrix(int nRowIndex, int nColIndex)
			{
				return pCells[nRowIndex][nColIndex] ?? "";
			}

			public void BeginInit()
			{
			}

			public void EndInit()
			{
				UpdateScroll();
			}

			private int VisibleRows()
			{
				return Math.Max(1, (ClientSize.Height / nRowHeight) - FixedRows);
			}

			private void UpdateScroll()
			{
				vScroll.Minimum = 0;
				vScroll.LargeChange = VisibleRows();
				vScroll.Maximum = Math.Max(0, pCells.Count - FixedRows - 1);
				Invalidate();
			}

			protected override void OnResize(EventArgs e)
			{
				base.OnResize(e);
				UpdateScroll();
			}

			protected override void OnMouseWheel(MouseEventArgs e)
			{
				int nValue = vScroll.Value - Math.Sign(e.Delta) * 3;
				vScroll.Value = Math.Max(0, Math.Min(nValue, Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1)));
				Invalidate();
			}

			/// <summary>
			/// A click in this stub always selects a whole data row, whatever SelectionMode says,
			/// and no current column is kept. The real grid also tracks the clicked cell's column.
			/// </summary>
			protected override void OnMouseDown(MouseEventArgs e)
			{
				base.OnMouseDown(e);
				Focus();
				int nLine = e.Y / nRowHeight;
				int nClicked = (nLine < FixedRows) ? -1 : nLine + vScroll.Value;
				if (nClicked >= FixedRows && nClicked < pCells.Count)
				{
					Row = nClicked;
				}
			}

			/// <summary>
			/// Only fixed rows are drawn as headers here. FixedCols is ignored, and grid lines are
			/// always one pixel wide, whatever GridLineWidth is above 0. The real grid draws fixed
			/// columns and honours the line width.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				Graphics g = e.Graphics;
				int nWidth = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
				g.Clear(BackColor);
				int nLastVisible = -1;
				for (int c = 0; c < nCols; c++)
				{
					if (pColVisible[c])
					{
						nLastVisible = c;
					}
				}
				int y = 0;
				int nLines = ClientSize.Height / nRowHeight + 1;
				for (int nLine = 0; nLine < nLines; nLine++)
				{
					int r = (nLine < FixedRows) ? nLine : nLine + vScroll.Value;
					if (r >= pCells.Count)
					{
						break;
					}
					bool bFixed = r < FixedRows;
					if (bFixed)
					{
						g.FillRectangle(SystemBrushes.Control, 0, y, nWidth, nRowHeight);
					}
					else if (r == nRow)
					{
						g.FillRectangle(SystemBrushes.Highlight, 0, y, nWidth, nRowHeight);
					}
					int x = 0;
					for (int c = 0; c < nCols; c++)
					{
						if (!pColVisible[c])
						{
							continue;
						}
						int w = (ExtendLastCol && c == nLastVisible) ? Math.Max(pColWidth[c], nWidth - x) : pColWidth[c];
						Brush brText = (!bFixed && r == nRow) ? SystemBrushes.HighlightText : SystemBrushes.ControlText;
						g.DrawString(pCells[r][c] ?? "", Font, brText, new RectangleF(x + 2, y + 2, w - 4, nRowHeight - 2));
						if (bFixed || GridLineWidth > 0)
						{
							using (Pen pen = new Pen(bFixed ? GridColorFixed : SystemColors.ControlLight))
							{
								g.DrawLine(pen, x + w - 1, y, x + w - 1, y + nRowHeight - 1);
								g.DrawLine(pen, x, y + nRowHeight - 1, x + w - 1, y + nRowHeight - 1);
							}
						}
						x += w;
					}
					y += nRowHeight;
				}
				if (eBorderStyle != Util.BaseControls.BorderStyleEnum.None)
				{
					g.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
				}
			}
		}
	}
}

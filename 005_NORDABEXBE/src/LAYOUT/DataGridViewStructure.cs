/*
 * Layout settings for a grid, made serializable with DataContract. Each DataGridViewCol records
 * one column's name, header text, width, visibility, display position and value type.
 * DataGridViewStructure groups a named, ordered list of these with cell colors for normal,
 * selected and alternating rows and a font size. Clone on the structure copies the list but not
 * the column objects, so edits to a column through either copy are seen by both.
 * DataContractSerializer runs no constructors or property initializers when reading, so members
 * missing from stored data come back as type defaults rather than the colors and 9.0 font size set
 * here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace NORDABEX.BE.LAYOUT
{
    #region データグリッドビュー構造型

    /// <summary>
    /// DataGridViewの構造を保存/読込するクラス。
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE/LAYOUT")]
    public class DataGridViewCol : ICloneable
    {
        /// <summary>
        /// カラム名
        /// </summary>
        [DataMember]
        public string ColumnName { get; set; } = string.Empty;

        /// <summary>
        /// ヘダータイトル名
        /// </summary>
        [DataMember]
        public string HeaderText { get; set; } = string.Empty;

        /// <summary>
        /// 幅
        /// </summary>
        [DataMember]
        public int Width { get; set; }

        /// <summary>
        /// 表示/非表示
        /// </summary>
        [DataMember]
        public bool Visible { get; set; } = true;

        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public int DisplayIndex { get; set; }

        /// <summary>
        /// 値の型
        /// </summary>
        [DataMember]
        public Type ValueType { get; set; }

        #region ICloneable メンバ

        /// <summary>
        /// 自分自身のコピーを作成する
        /// </summary>
        /// <returns></returns>
        public object Clone() => this.MemberwiseClone() as DataGridViewCol;

        #endregion
    }

    /// <summary>
    /// DataGridView構造型
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE/LAYOUT")]
    public class DataGridViewStructure : ICloneable
    {
        #region プロパティ

        /// <summary>
        /// 色設定を行ったかどうか
        /// </summary>
        [DataMember]
        public bool ColorSet { get; set; } = false;

        /// <summary>
        /// 構造設定名
        /// </summary>
        [DataMember]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 構造設定
        /// </summary>
        [DataMember]
        public List<DataGridViewCol> DataStructure { get; set; } = new List<DataGridViewCol>();

        /// <summary>
        /// セルの背景色
        /// </summary>
        [DataMember]
        public Color CellBackColor { get; set; } = Color.White;

        /// <summary>
        /// セルの前景色
        /// </summary>
        [DataMember]
        public Color CellForeColor { get; set; } = Color.Black;

        /// <summary>
        /// 選択時セルの背景色
        /// </summary>
        [DataMember]
        public Color SelectedCellBackColor { get; set; } = Color.White;

        /// <summary>
        /// 選択時セルの前景色
        /// </summary>
        [DataMember]
        public Color SelectedCellForeColor { get; set; } = Color.Black;

        /// <summary>
        /// 別のセルの背景色
        /// </summary>
        [DataMember]
        public Color AlternateCellBackColor { get; set; } = Color.White;

        /// <summary>
        /// 別のセルの前景色
        /// </summary>
        [DataMember]
        public Color AlternateCellForeColor { get; set; } = Color.Black;

        /// <summary>
        /// 別のセルの選択時の背景色
        /// </summary>
        [DataMember]
        public Color AlternateSelectedCellBackColor { get; set; } = Color.White;

        /// <summary>
        /// 別のセルの選択時の前景色
        /// </summary>
        [DataMember]
        public Color AlternateSelectedCellForeColor { get; set; } = Color.Black;

        /// <summary>
        /// フォントサイズ
        /// </summary>
        [DataMember]
        public float FontSize { get; set; } = 9.0f;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DataGridViewStructure()
        {
        }

        /// <summary>
        /// オーバーロードコンストラクタ
        /// </summary>
        /// <param name="name"></param>
        public DataGridViewStructure(string name)
        {
            // Only the name comes from the argument; every other property keeps its initializer
            // default, e.g. FontSize 9.0, white back colors, black fore colors and an empty column
            // list.
            this.Name = name;
        }

        #endregion

        #region ICloneable メンバ

        /// <summary>
        /// 自分自身のコピーを作成する
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the flags, colors, font size and the Name reference; without
            // the next line the clone would share the column list with the original.
            DataGridViewStructure clone = this.MemberwiseClone() as DataGridViewStructure;
            // The new list holds the same DataGridViewCol references, so adding, removing or
            // reordering entries in one copy leaves the other alone, while setting Width or
            // Visible on a shared column changes both; a null DataStructure makes the List
            // constructor throw ArgumentNullException.
            clone.DataStructure = new List<DataGridViewCol>(this.DataStructure);
            return clone;
        }

        #endregion

        /// <summary>
        /// Linear search using ordinal, case-sensitive string equality; returns the first column
        /// whose ColumnName matches, as the stored object itself rather than a copy, or null when
        /// nothing matches or the list is empty.
        /// </summary>
        public DataGridViewCol GetColumnByName(string key)
        {
            foreach (var structure in this.DataStructure)
            {
                if (structure.ColumnName == key)
                {
                    return structure;
                }
            }
            return null;
        }
    }

    #endregion
}

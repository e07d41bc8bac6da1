/*
 * Maps a master table keyed by a 50-character Unicode Id. It has three further 255-character
 * Unicode text columns, labelled Image, Deneme and Menu HTML. Each property's nested IBqlField
 * class is the name that BQL queries use for that column.
 */
using System;
using PX.Data;
using PX.SM;

namespace MelsaRex
{
    [Serializable]
    [PXHidden]
    [PXCacheName("ANT Master Table")]
    public class ANTMasterTable : IBqlTable
    {
        #region Id
        public abstract class id : IBqlField { }

        [PXDBString(50, IsUnicode = true, IsKey = true)]
        [PXUIField(DisplayName = "Id")]
        public string Id { get; set; }
        #endregion

        #region ImageUrl
        public abstract class imageUrl : IBqlField { }

        /// <summary>
        /// The image is held only as text of up to 255 characters, and nothing here loads or
        /// renders it.
        /// </summary>
        [PXUIField(DisplayName = "Image")]
        [PXDBString(255, IsUnicode = true)]
        public virtual string ImageUrl { get; set; }
        #endregion

        #region Deneme
        public abstract class deneme : IBqlField { }

        [PXUIField(DisplayName = "Deneme")]
        [PXDBString(255, IsUnicode = true)]
        public virtual string Deneme { get; set; }
        #endregion

        #region MenuHTML
        public abstract class menuHTML : IBqlField { }

        /// <summary>
        /// A value longer than the declared 255 characters does not fit this column.
        /// </summary>
        [PXUIField(DisplayName = "Menu HTML")]
        [PXDBString(255, IsUnicode = true)]
        public virtual string MenuHTML { get; set; }
        #endregion
    }
}

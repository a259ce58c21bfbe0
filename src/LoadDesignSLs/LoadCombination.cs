/*
 * Holds one named load combination whose entries are kept as a JSON string, with a list view that
 * converts on every access. Reading CombinationLoadList deserializes CombinationLoadStr afresh, so
 * edits made to items of a returned list are lost unless the list is assigned back. Assigning the
 * list serializes it into the string, which is the only stored state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 荷载组合（不数据库化，仅用于用户界面）
    /// </summary>
    public class LoadCombination
    {
        /// <summary>
        /// 荷载情况
        /// </summary>
        public bool CombinationType { get; set; }
        /// <summary>
        /// 荷载组合名称：基本组合，特殊组合（1），特殊组合（2）
        /// </summary>
        public string CombinationName { get; set; }
        /// <summary>
        /// 组合荷载项数据
        /// </summary>
        public string CombinationLoadStr { get; set; }
        /// <summary>
        /// 组合荷载项类表(key-Name,Array[FlagType]-FlagLoad)
        /// </summary>
        [NotMapped]
        public List<CombinationLoad> CombinationLoadList
        {
            // Each read builds a new list from the string, so a null CombinationLoadStr makes
            // JsonSerializer throw rather than return an empty list.
            get
            {
                return JsonSerializer.Deserialize<List<CombinationLoad>>(CombinationLoadStr);
            }
            set
            {
                CombinationLoadStr = JsonSerializer.Serialize(value);
            }
        }
        /// <summary>
        /// Deserializes the string and assigns it to the list, whose setter serializes it again, so
        /// the string only makes a round trip.
        /// </summary>
        public void GetCombinationLoad()
        {
            CombinationLoadList = JsonSerializer.Deserialize<List<CombinationLoad>>(CombinationLoadStr);
        }
        /// <summary>
        /// Reading CombinationLoadList here deserializes the current string, so the result is a
        /// re-serialized copy of what was already stored.
        /// </summary>
        public void SetCombinationLoadStr() { 
           CombinationLoadStr = JsonSerializer.Serialize(CombinationLoadList);
        }
    }
    /// <summary>
    /// 组合荷载类
    /// </summary>
    public class CombinationLoad
    {
        /// <summary>
        /// 关联的荷载组合名称
        /// </summary>
        public string CombinationName { get; set; }
        /// <summary>
        /// 荷载类型：荷载1，荷载2……
        /// </summary>
        public CombinationLoadType LoadType { get; set; }
        /// <summary>
        /// Stored and serialized with each entry inside CombinationLoadStr.
        /// </summary>
        public bool FlagLoad { get; set; }
    }
}

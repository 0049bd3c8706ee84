/*
 * Client-side lookups over the guild technology records in m_databin: Init indexes each record by
 * TechnologyId and collects the level-0 records, and the query methods gather records that share a
 * Label and order them by level. GetRelativeTechList, GetTechAtLevel and GetMaxLevel go through
 * GuildTechnologyTable.Instance rather than this, and GetMaxLevel builds on GetRelativeTechList,
 * which builds on GetTechListByLabel.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace GameEngine.Data.Client
{
    public partial class GuildTechnologyTable
    {
        private void Init() {
            // Clearing first stops a repeated Init from doubling the level-0 list; m_techdict is
            // only overwritten by key, so of two records with the same TechnologyId the later one
            // wins.
            m_techliststatic.Clear();
            foreach(GuildTechnologySource guildTechnologySource in m_databin)
            {
                m_techdict[guildTechnologySource.TechnologyId] = guildTechnologySource;
                if (guildTechnologySource.level == 0)
                {
                    m_techliststatic.Add(guildTechnologySource);
                }
            }
        }
        private List<GuildTechnologySource> m_techliststatic = new List<GuildTechnologySource>();
        public List<GuildTechnologySource> GetTechListByLabel(int labelid)
        {
            return m_databin.Where(p => p.Label == labelid).ToList();
        }
        
        
         public List<GuildTechnologySource> GetRelativeTechList(uint technologyId) //传入id技能Id，返回当前的所有相关技能
         {
             GuildTechnologyTable table = GuildTechnologyTable.Instance;
             GuildTechnologySource guildTechnologySource = table.FindById(technologyId); //这个技能id是哪个技能的，先查出来 比如这个id属于5级铁屋
             // An unknown id yields null rather than an empty list, so callers such as GetMaxLevel
             // must handle null.
             if (guildTechnologySource == null)
             {
                 return null;
             }
             var label = guildTechnologySource.Label;
             List<GuildTechnologySource> relativeTechList = table.GetTechListByLabel(label); //这样就获取当前科技的所有列表，id level label icon nameId
             return relativeTechList.OrderBy(w=>w.level).ToList(); //根据等级排个序
         }
        
        
        public GuildTechnologySource GetTechAtLevel(uint technologyId, uint level)
        {
            // 当前客户端用techid当唯一标识，怕与后续的服务器数据冲突，做一个特殊处理，使techid与level的组合值在区间1000000000以上;
            uint target = (technologyId == 0 && level == 0) ? 0u : 1000000000u + technologyId+ level * 10;
            var techSource = GuildTechnologyTable.Instance.FindById(target);
            
            return techSource;
        }
        //别处用了这个函数
        //获取当前科技最高等级
        public uint GetMaxLevel(uint labelid)
        {
            // labelid is passed as a technology id, so it is resolved through FindById and not
            // matched against Label directly.
            var template = GuildTechnologyTable.Instance.GetRelativeTechList(labelid) ?? new List<GuildTechnologySource>();
            // After sorting by level, the last element holds the highest level.
            template.Sort(((lhs, rhs) => lhs.level.CompareTo(rhs.level)));
            uint max = template.Count == 0 ? 0 : template[template.Count - 1].level;
            
            // An unknown id returns the argument itself.
            if (template.Count == 0 && max<labelid)
            {
                max = labelid;
            }
            
            return max;
        }
    }
}

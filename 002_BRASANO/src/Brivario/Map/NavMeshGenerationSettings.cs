using UnityEngine;

namespace Brivario.Map
{
    /// <summary>
    /// Creates a settings asset, but NavInstance and Polyinstance ignore assets and return fresh
    /// defaults.
    /// </summary>
    [CreateAssetMenu(fileName = "NavMeshGenerationSetting",menuName = "NavMesh/Generatersetting")]
    public class NavMeshGenerationSettings : ScriptableObject
    {
        private static readonly string navAssetpath = "Assets/MainScripts/Module/SharpNav/Setting/NavMeshGenerationSetting.asset";
        private static readonly string polyAssetpath = "Assets/MainScripts/Module/SharpNav/Setting/PolyMeshGenerationSetting.asset";
        public float CellSize = 1.0f;

     
        public float CellHeight = 1.0f;

    
        /// <summary>
        /// Defaults to 0, matching defaultSetting, so units cannot step up between cells unless
        /// this is raised.
        /// </summary>
        public float MaxClimb;

        /// <summary>
        /// Gets or sets the minimum floor to 'ceiling' height that will still allow the floor area to 
        /// be considered walkable. [Limit >= 3]
        /// </summary>
        public float AgentHeight = 15.0f;

        /// <summary>
        /// Gets or sets the minimum distance from a wall to the center of the agent.
        /// [Value >= 0]
        /// </summary>
        public float AgentRadius =0;

        /// <summary>
        /// Gets or sets the minimum unconnected region size (in number of voxels). 
        /// [Limit >= 0] units: vx
        /// </summary>
        public int MinRegionSize = 2;

        /// <summary>
        /// Gets or sets any regions with a span count smaller than this value will, if possible, 
        /// be merged with larger regions. [Limit >= 0]
        /// </summary>
        public int MergedRegionSize = 40;

        /// <summary>
        /// Gets or sets the maximum allowed length for contour edges along the border of the mesh. 
        /// [Limit >= 0]
        /// </summary>
        public int MaxEdgeLength = 16;

        /// <summary>
        /// Gets or sets the maximum distance a contour edge may deviate from the original geometry. 
        /// The effect of this parameter only applies to the outer edges of regions. (Along tile borders)
        /// [Limit >= 0]
        /// </summary>
        public float MaxEdgeError = 1;

        /// <summary>
        /// Gets or sets the maximum number of vertices allowed for polygons generated during the 
        /// contour to polygon conversion. [Limit >= 3]
        /// </summary>
        public int VertsPerPoly = 6;

        //space between points to sample height data on detail mesh
        public int SampleDistance = 6;

        //maximum distance detail mesh surface should deviate from heightfield data
        public int MaxSampleError = 1;

        /// <summary>
        /// Gets or sets a value indicating whether a bounding volume tree should
        /// be build for the heightfield.
        /// </summary>
        public bool BuildBoundingVolumeTree = true;

        /// <summary>
        /// Builds a new object on each access; as it comes from new rather than
        /// ScriptableObject.CreateInstance, Unity warns.
        /// </summary>
        public static NavMeshGenerationSettings defaultSetting {
            get { 
                return new NavMeshGenerationSettings {
        
                CellSize = 1.0f,
          
                CellHeight = 1.0f,
   
                MaxClimb = 0,

                AgentHeight = 15.0f,
                AgentRadius = 0,

                MinRegionSize = 2,

               
                MergedRegionSize = 40,
              

                MaxEdgeLength = 16,
               
                MaxEdgeError = 1,
                
                VertsPerPoly = 6,
                SampleDistance = 6,
                MaxSampleError = 1,

                BuildBoundingVolumeTree = true
                    };
            }
        }


        /// <summary>
        /// Converts to SharpNav settings; the bounding volume tree is always requested whatever the
        /// field holds.
        /// </summary>
        public SharpNav.NavMeshGenerationSettings setting {
            get {
                return new SharpNav.NavMeshGenerationSettings {
                CellSize = this.CellSize,

                CellHeight = this.CellHeight,

                MaxClimb = this.MaxClimb,

                AgentHeight = this.AgentHeight,
                AgentRadius = this.AgentRadius,

                MinRegionSize = this.MinRegionSize,
              
                MergedRegionSize = this.MergedRegionSize,
                
                MaxEdgeLength = this.MaxEdgeLength,
              
                MaxEdgeError = this.MaxEdgeError,
                
                VertsPerPoly = this.VertsPerPoly,
                SampleDistance = this.SampleDistance,
                MaxSampleError = this.MaxSampleError,

                BuildBoundingVolumeTree = true
                    };
            }
        }
      

        static NavMeshGenerationSettings polyinstance;
        static NavMeshGenerationSettings navInstance;
        /// <summary>
        /// Returns defaults each call; navInstance and the asset path above are not read here.
        /// </summary>
        public static NavMeshGenerationSettings NavInstance {
            get {
                return defaultSetting;
            }
        }
      
        public static NavMeshGenerationSettings Polyinstance {
            get {
                return defaultSetting;
            }
        }
    }
}

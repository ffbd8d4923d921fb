using System.Linq;

namespace OpenGL_Game.Components
{
    /// <summary>
    /// The sky box's six images, in the order Front, Back, Up, Down, Right, Left.
    /// </summary>
    class ComponentSky : IComponent
    {
        int[] textures;

        public ComponentSky(string[] textureNames)
        {
            textures = textureNames.Select(name => ComponentTexture.LoadTexture(name)).ToArray();
        }

        public int[] Textures
        {
            get { return textures; }
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_SKY; }
        }
    }
}

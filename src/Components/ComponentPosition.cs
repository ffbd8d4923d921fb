/*
 * Holds an entity's place in the world as one vector that can be read and replaced; SystemRender
 * moves the transformed mesh to it.
 */
using OpenTK;

namespace OpenGL_Game.Components
{
    class ComponentPosition : IComponent
    {
        Vector3 position;

        public ComponentPosition(float x, float y, float z)
        {
            position = new Vector3(x, y, z);
        }

        public Vector3 Position
        {
            get { return position; }
            set { position = value; }
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_POSITION; }
        }
    }
}

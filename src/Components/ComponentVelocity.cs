/*
 * Holds an entity's velocity, set once and read-only afterwards. SystemTests expects a chaser to
 * move by it times the frame time.
 */
using OpenTK;

namespace OpenGL_Game.Components
{
    class ComponentVelocity : IComponent
    {
        Vector3 velocity;

        public ComponentVelocity(float x, float y, float z)
        {
            velocity = new Vector3(x, y, z);
        }

        public Vector3 Velocity
        {
            get { return velocity; }
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_VELOCITY; }
        }
    }
}

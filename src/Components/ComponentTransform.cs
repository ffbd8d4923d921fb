using OpenTK;

namespace OpenGL_Game.Components
{
    /// <summary>
    /// Scale, then rotation about X, Y and Z (radians); the renderer adds the translation to the
    /// entity's position. Transform.ExtractScale() gives the scale back.
    /// </summary>
    class ComponentTransform : IComponent
    {
        Matrix4 transform;

        public ComponentTransform(Vector3 scale, Vector3 rotation)
        {
            transform = Matrix4.CreateScale(scale) * Matrix4.CreateRotationX(rotation.X)
                * Matrix4.CreateRotationY(rotation.Y) * Matrix4.CreateRotationZ(rotation.Z);
        }

        public Matrix4 Transform
        {
            get { return transform; }
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_TRANSFORM; }
        }
    }
}

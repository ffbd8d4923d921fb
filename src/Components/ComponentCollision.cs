namespace OpenGL_Game.Components
{
    /// <summary>
    /// Marks an entity that SystemCollision tests against the camera.
    /// </summary>
    class ComponentCollision : IComponent
    {
        bool collision;

        public ComponentCollision(bool collision)
        {
            this.collision = collision;
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_COLLISION; }
        }
    }
}

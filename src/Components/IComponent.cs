using System;

namespace OpenGL_Game.Components
{
    /// <summary>
    /// One bit a type, so that an entity's mask is the OR of its components' types.
    /// </summary>
    [Flags]
    enum ComponentTypes
    {
        COMPONENT_POSITION = 1 << 0,
        COMPONENT_VELOCITY = 1 << 1,
        COMPONENT_GEOMETRY = 1 << 2,
        COMPONENT_TEXTURE = 1 << 3,
        COMPONENT_TRANSFORM = 1 << 4,
        COMPONENT_COLLISION = 1 << 5,
        COMPONENT_AUDIO = 1 << 6,
        COMPONENT_SKY = 1 << 7
    }

    interface IComponent
    {
        ComponentTypes ComponentType { get; }
    }
}

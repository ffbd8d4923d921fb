/*
 * Tests the camera against each entity that has position, transform and collision components. The
 * test area is the entity's X-Z footprint, centered on its position with extents taken from the
 * transform's scale, and height is ignored. A hit only writes a message to the console.
 */
using OpenGL_Game.Components;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;
using System;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Systems
{
  class SystemCollision : ISystem
  {
    private const ComponentTypes MASK = ComponentTypes.COMPONENT_POSITION | ComponentTypes.COMPONENT_TRANSFORM | ComponentTypes.COMPONENT_COLLISION;

    public string Name { get { return "SystemCollision"; } }

    private Camera mCamera;
    /// <summary>
    /// Stores the camera it is given; its Position is read fresh on every Collide call.
    /// </summary>
    public SystemCollision(ref Camera pCam)
    {
      mCamera = pCam;
    }

    #region Implementing
    public void OnAction(Entity entity)
    {
      if ((entity.Mask & MASK) == MASK)
      {
        List<IComponent> components = entity.Components;
        IComponent place = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_POSITION);
        IComponent transform = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_TRANSFORM);
        Collide((ComponentPosition)place, (ComponentTransform)transform);
      }
    }
		#endregion
    public void Collide(ComponentPosition pPos, ComponentTransform transform)
    {
      // Bounds lie half the scale to each side, e.g. position X 10 and scale X 4 give a range of 8
      // to 12.
      float maxX = pPos.Position.X + transform.Transform.ExtractScale().X / 2.0f;
      float minX = pPos.Position.X - transform.Transform.ExtractScale().X / 2.0f;
      float maxZ = pPos.Position.Z + transform.Transform.ExtractScale().Z / 2.0f;
      float minZ = pPos.Position.Z - transform.Transform.ExtractScale().Z / 2.0f;
      if (mCamera.Position.X >= minX && mCamera.Position.X <= maxX)
      {
        if (mCamera.Position.Z > minZ && mCamera.Position.Z < maxZ)
        {
          Console.WriteLine("Collided");
        }
      }
    }
  }
}

/*
 * Moves entities that have both position and velocity components. OnAction picks those two
 * components out of the entity's list, and Motion advances the position once per call by velocity
 * times the frame step.
 */
using OpenGL_Game.Components;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Systems
{
  class SystemPhysics : ISystem
  {
    private const ComponentTypes MASK = ComponentTypes.COMPONENT_POSITION | ComponentTypes.COMPONENT_VELOCITY;

    public string Name { get { return "SystemPhysics"; } }

    private Camera mCamera;
    public SystemPhysics(ref Camera pCam)
    {
      mCamera = pCam;
    }

    #region Implementing
    public void OnAction(Entity entity)
    {
      if ((entity.Mask & MASK) == MASK)
      {
        List<IComponent> components = entity.Components;
        IComponent vel = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_VELOCITY);
        IComponent place = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_POSITION);
        Motion((ComponentPosition)place, (ComponentVelocity)vel);
      }
    }
		#endregion
    public void Motion(ComponentPosition pPos, ComponentVelocity pVel)
    {
      // The step comes from the static GameScene.dt, so velocity is in units per dt; e.g. velocity
      // (2,0,0) with dt 0.5 moves the position 1 unit along X.
      pPos.Position += pVel.Velocity * GameScene.dt;
    }
  }
}

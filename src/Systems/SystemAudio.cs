/*
 * Keeps audio sources in step with their entities. For each entity whose mask holds both the
 * position and audio bits, OnAction finds those two components and Play passes the position to the
 * audio object's Update.
 */
using OpenGL_Game.Components;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;
using System.Collections.Generic;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Systems
{
  class SystemAudio : ISystem
  {
    private const ComponentTypes MASK = ComponentTypes.COMPONENT_POSITION | ComponentTypes.COMPONENT_AUDIO;

    public string Name { get { return "SystemAudio"; } }

    #region Implementing
    public void OnAction(Entity entity)
    {
      // Every bit of MASK must be set, so an entity with only one of the two components is
      // skipped.
      if ((entity.Mask & MASK) == MASK)
      {
        List<IComponent> components = entity.Components;
        IComponent comp = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_AUDIO);
        IComponent place = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_POSITION);
        Play((ComponentPosition)place, (ComponentAudio)comp);
      }
    }
		#endregion
    public void Play(ComponentPosition pPos, ComponentAudio pAud)
    {
      pAud.audioObject.Update(pPos.Position);
    }
  }
}

/*
 * A system acts on one entity at a time and reports a name.
 */
using OpenGL_Game.Objects;

namespace OpenGL_Game.Systems
{
  interface ISystem
  {
    void OnAction(Entity entity);

    string Name { get; }
  }
}

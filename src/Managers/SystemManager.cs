/*
 * Keeps systems in the order they are added and runs them over the entities. The outer loop is
 * over systems, so each system sees every entity before the next one starts; a render system added
 * after a movement system draws positions already moved in this pass.
 */
using System.Collections.Generic;
using OpenGL_Game.Objects;
using OpenGL_Game.Systems;

namespace OpenGL_Game.Managers
{
    class SystemManager
    {
        List<ISystem> systemList = new List<ISystem>();

        /// <summary>
        /// Runs every system, in the order added, on every entity.
        /// </summary>
        public void ActionSystems(EntityManager entityManager)
        {
            List<Entity> entityList = entityManager.Entities();
            foreach (ISystem system in systemList)
            {
                foreach (Entity entity in entityList)
                {
                    system.OnAction(entity);
                }
            }
        }

        public void AddSystem(ISystem system)
        {
            systemList.Add(system);
        }
    }
}

using OpenGL_Game.Objects;

namespace OpenGL_Game.Components
{
    /// <summary>
    /// A sound that starts looping as soon as it is loaded; EntityManager.DeleteEntity closes it.
    /// </summary>
    class ComponentAudio : IComponent
    {
        public Audio audioObject;

        public ComponentAudio(string audioName)
        {
            audioObject = new Audio();
            audioObject.Load(audioName);
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_AUDIO; }
        }
    }
}

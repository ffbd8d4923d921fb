/*
 * Builds and runs the in-game scene of an entity–component game. The constructor hands this
 * scene's Render and Update to the scene manager and sets the camera matrices. It then fills an
 * EntityManager with a maze of textured cubes, four moving coloured cubes and 54 small "Food"
 * cubes, and registers five systems with a SystemManager. Each Update polls keyboard and gamepad
 * state to move and turn the shared camera and stores the frame time in the static dt; each Render
 * clears the screen and passes the entity manager to the systems. Keyboard and mouse events switch
 * to the menu or game-over scene. Close must run before the scene is dropped, so that these
 * handlers are detached and the entities deleted.
 */
using System;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using UtilityLibrary;
using OpenGL_Game.Objects;
using OpenGL_Game.Systems;
using OpenGL_Game.Managers;
using OpenGL_Game.Components;
using OpenTK.Input;

namespace OpenGL_Game.Scenes
{
    /// <summary>
    /// Derives from Scene. The sceneManager member read throughout the class is not declared here,
    /// so it comes from the base, which receives it through the constructor's base(sceneManager)
    /// call. Camera state is shared with the systems through sceneManager.cam, which Update moves
    /// and three system constructors receive by reference.
    /// </summary>
    class GameScene : Scene
    {
        /// <summary>
        /// Frame time of the latest Update in seconds, taken from FrameEventArgs.Time and narrowed
        /// to float; it stays 0 until the first Update runs. Being static, there is one value for
        /// the whole program, read as GameScene.dt, and a second GameScene would write into the
        /// same field. At 60 updates per second it holds about 0.0167.
        /// </summary>
        public static float dt = 0.0f;
        /// <summary>
        /// Camera view matrix. The constructor sets it once and Update replaces it at the start of
        /// every frame from sceneManager.cam.GetViewMatrix(). Render in this class does not read
        /// it, so other code has to reach it through the public field, for example via
        /// gameInstance.
        /// </summary>
        public Matrix4 view;
        /// <summary>
        /// The camera view at construction time multiplied by a 45-degree perspective matrix. It is
        /// computed only in the constructor and never refreshed, so later camera movement and
        /// window resizes leave it unchanged, while view itself tracks the camera every Update.
        /// </summary>
        public Matrix4 projection;

        /// <summary>
        /// Owns every entity built in CreateEntities. Render passes it to the systems each frame,
        /// and Close calls its DeleteEntity. Each GameScene creates its own, so entities are not
        /// carried over between scene instances.
        /// </summary>
        private EntityManager entityManager;
        /// <summary>
        /// Holds the five systems registered in CreateSystems and drives them from Render through
        /// ActionSystems; like entityManager, it belongs to one scene instance.
        /// </summary>
        private SystemManager systemManager;

        /// <summary>
        /// Static handle to the most recently constructed GameScene. Each construction overwrites
        /// it and Close leaves it set, so after a switch to another scene it still refers to the
        /// closed instance until a new GameScene is made.
        /// </summary>
        public static GameScene gameInstance;

        /// <summary>
        /// Construction order matters. Both managers must exist before CreateEntities and
        /// CreateSystems add to them. The camera on sceneManager must already exist, because the
        /// matrices and three system constructors read it. The input handlers are attached last,
        /// once the scene is fully built. Each construction adds one keyboard handler and one mouse
        /// handler, and only Close removes them.
        /// </summary>
        public GameScene(SceneManager sceneManager)
            : base(sceneManager)
        {
            // Assigned before any other step, so gameInstance already points at this object while
            // CreateEntities and the system constructors run.
            gameInstance = this;

            entityManager = new EntityManager();
            systemManager = new SystemManager();

            Utility.DisplayHello();

            sceneManager.Title = "Game";
            // Plain assignment, not +=, so the manager's single render callback and update
            // callback are replaced by this scene's methods; from here on the manager calls Render
            // and Update on this instance.
            sceneManager.renderer = Render;
            sceneManager.updater = Update;

            // The OpenGL clear colour is context-wide state. The opaque black set once here is
            // what every GL.Clear in Render fills the colour buffer with, until other code sets a
            // different colour.
            GL.ClearColor(0.0f, 0.0f, 0.0f, 1.0f);

            // Initial view only; Update recomputes it every frame, so this value matters just for
            // reads made before the first Update.
            view = sceneManager.cam.GetViewMatrix();
            // The float casts force floating-point division for the aspect ratio: with a camera
            // width of 800 and height of 600, integer division would give 1, while the casts give
            // 1.333. DegreesToRadians(45) is about 0.785. The 0.01 near plane and 10000 far plane
            // bound the depth range the perspective matrix keeps. The view matrix is the left
            // operand, so the stored product includes the construction-time camera view.
            projection = (sceneManager.cam.GetViewMatrix() * Matrix4.CreatePerspectiveFieldOfView(MathHelper.DegreesToRadians(45.0f), ((float)sceneManager.cam.width / (float)sceneManager.cam.height), 0.01f, 10000.0f));

            // Entities are created before systems, so the entity manager is already full when each
            // system constructor runs.
            CreateEntities();
            CreateSystems();

            // Attached after everything else is built; Close detaches both with -=. If a GameScene
            // were dropped without Close, its handlers would stay on the manager's keyboard and
            // mouse and would keep switching scenes.
            sceneManager.Keyboard.KeyDown += Keyboard_KeyDown;
            sceneManager.Mouse.ButtonDown += Mouse_ButtonDown;
        }

        /// <summary>
        /// A left click ends the game by switching to the game-over scene; any other button matches
        /// no case and does nothing.
        /// </summary>
        void Mouse_ButtonDown(object sender, MouseButtonEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButton.Left:
                    sceneManager.ChangeScene(EScene.Scene_Game_Over);
                  break;


            }
        }

        /// <summary>
        /// Escape switches back to the menu scene. Update also polls Escape and calls
        /// sceneManager.Exit, so one Escape press reaches both this handler and that polling check;
        /// which runs first depends on when the manager raises KeyDown relative to calling Update.
        /// </summary>
        void Keyboard_KeyDown(object sender, KeyboardKeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    sceneManager.ChangeScene(EScene.Scene_Menu);
                    break;
                
            }
                

            
        }

        /// <summary>
        /// Builds the whole level in one pass: 153 entities, each given its components and then
        /// added to entityManager. These are 1 floor, 1 sky box, 4 outer walls, 5 centre pieces, 4
        /// inner walls, 80 maze pieces in four mirrored groups of 20, 4 moving cubes and 54 food
        /// cubes. Heights are layered: floor at y -1, maze pieces at -0.7, moving cubes and food at
        /// -0.5, outer walls at 0. Every entity, sky box included, uses Geometry/CubeGeometry.txt.
        /// </summary>
        void CreateEntities()
        {
            // Floor piece. It is the only entity with ComponentAudio, and it and the sky box are
            // the two entities without ComponentCollision. Its first transform vector, 25 by 0 by
            // 25, uses the same 25 that the outer walls use along their long axis.
            Entity base_ = new Entity("Base");
            base_.AddComponent(new ComponentPosition(0, -1f, 0));
            base_.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            base_.AddComponent(new ComponentTexture("Textures/grass.png"));
            base_.AddComponent(new ComponentTransform(new Vector3(25, 0, 25), new Vector3(0, 0, 0)));
            base_.AddComponent(new ComponentAudio("Audio/Pacman.wav"));

            entityManager.AddEntity(base_);

            // Sky box. It has no ComponentTexture and no ComponentCollision; its images come
            // through ComponentSky instead. new Vector3(500) sets all three components to 500, and
            // it sits at the origin.
            Entity skyBox_ = new Entity("SkyBox");
            skyBox_.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            skyBox_.AddComponent(new ComponentPosition(0,0,0));
            skyBox_.AddComponent(new ComponentTransform(new Vector3(500),new Vector3(0,0,0)));
            // Six face images passed as one array in the order front, back, up, down, right, left.
            // ComponentSky receives them in exactly this order, so keep that order when swapping
            // images.
            String[] skyBoxTextures = { "Textures/Front.png", "Textures/Back.png", "Textures/Up.png", 
                                      "Textures/Down.png", "Textures/Right.png", "Textures/Left.png" };
            skyBox_.AddComponent(new ComponentSky(skyBoxTextures));

            entityManager.AddEntity(skyBox_);

            // Four outer walls ring the floor at distance 26 from the origin. Walls 1 and 3 sit at
            // z -26 and +26 with transform vector (25, 1, 1); walls 2 and 4 sit at x -26 and +26
            // with (1, 1, 25). Each pair has its 25 on the axis it runs along. They are the only
            // maze parts at y 0, and their middle transform value is 1 where every inner piece
            // uses 0.3.
            Entity OutsideWall_1 = new Entity("OutsideWall_1");
            OutsideWall_1.AddComponent(new ComponentPosition(0, 0, -26f));
            OutsideWall_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            OutsideWall_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            OutsideWall_1.AddComponent(new ComponentCollision(true));
            OutsideWall_1.AddComponent(new ComponentTransform(new Vector3(25, 1, 1), new Vector3(0, 0, 0)));
            entityManager.AddEntity(OutsideWall_1);

            // Wall at x -26, the mirror of OutsideWall_4 across x = 0; its 25 lies on z.
            Entity OutsideWall_2 = new Entity("OutsideWall_2");
            OutsideWall_2.AddComponent(new ComponentPosition(-26f, 0, 0));
            OutsideWall_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            OutsideWall_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            OutsideWall_2.AddComponent(new ComponentCollision(true));
            OutsideWall_2.AddComponent(new ComponentTransform(new Vector3(1, 1, 25), new Vector3(0, 0, 0)));
            entityManager.AddEntity(OutsideWall_2);

            // Wall at z +26, the mirror of OutsideWall_1 with the same (25, 1, 1) vector.
            Entity OutsideWall_3 = new Entity("OutsideWall_3");
            OutsideWall_3.AddComponent(new ComponentPosition(0, 0, 26f));
            OutsideWall_3.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            OutsideWall_3.AddComponent(new ComponentTexture("Textures/wall.png"));
            OutsideWall_3.AddComponent(new ComponentCollision(true));
            OutsideWall_3.AddComponent(new ComponentTransform(new Vector3(25, 1, 1), new Vector3(0, 0, 0)));
            entityManager.AddEntity(OutsideWall_3);

            // Same as OutsideWall_2 but at x +26. The integer literal 26 converts implicitly to
            // float, so it equals the 26f used elsewhere.
            Entity OutsideWall_4 = new Entity("OutsideWall_4");
            OutsideWall_4.AddComponent(new ComponentPosition(26, 0, 0));
            OutsideWall_4.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            OutsideWall_4.AddComponent(new ComponentTexture("Textures/wall.png"));
            OutsideWall_4.AddComponent(new ComponentCollision(true));
            OutsideWall_4.AddComponent(new ComponentTransform(new Vector3(1, 1, 25), new Vector3(0, 0, 0)));
            entityManager.AddEntity(OutsideWall_4);

            // The centre pieces surround the origin, where the four moving cubes start. In +-0.7f
            // the unary plus applies to -0.7f, so the height is simply -0.7, as in every later
            // maze piece. Centre_1 lies at z +4 with (5, 0.3, 1). Centre_2 and Centre_3 are at x
            // +4 and -4 with (1, 0.3, 3). Centre_4 and Centre_5 are at (3, -4) and (-3, -4) with
            // (2, 0.3, 1).
            Entity Centre_1 = new Entity("Centre_1");
            Centre_1.AddComponent(new ComponentPosition(0, +-0.7f, 4f));
            Centre_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Centre_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            Centre_1.AddComponent(new ComponentCollision(true));
            Centre_1.AddComponent(new ComponentTransform(new Vector3(5, 0.3f, 1), new Vector3(0, 0, 0)));
            entityManager.AddEntity(Centre_1);

            // Piece at x +4, paired with Centre_3 at x -4; their (1, 0.3, 3) vector puts the 3 on
            // z.
            Entity Centre_2 = new Entity("Centre_2");
            Centre_2.AddComponent(new ComponentPosition(4, +-0.7f, 0));
            Centre_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Centre_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            Centre_2.AddComponent(new ComponentCollision(true));
            Centre_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            entityManager.AddEntity(Centre_2);

            // Mirror of Centre_2 across x = 0, with identical components apart from the sign of x.
            Entity Centre_3 = new Entity("Centre_3");
            Centre_3.AddComponent(new ComponentPosition(-4, +-0.7f, 0));
            Centre_3.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Centre_3.AddComponent(new ComponentTexture("Textures/wall.png"));
            Centre_3.AddComponent(new ComponentCollision(true));
            Centre_3.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            entityManager.AddEntity(Centre_3);

            // Centre_4 and Centre_5 mirror each other across x = 0 at z -4 and leave x 0 open
            // between them at that depth; food_1 at (0, -4) sits exactly there.
            Entity Centre_4 = new Entity("Centre_4");
            Centre_4.AddComponent(new ComponentPosition(3f, +-0.7f, -4f));
            Centre_4.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Centre_4.AddComponent(new ComponentTexture("Textures/wall.png"));
            Centre_4.AddComponent(new ComponentCollision(true));
            Centre_4.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            entityManager.AddEntity(Centre_4);

            // Mirror of Centre_4; only the sign of x differs.
            Entity Centre_5 = new Entity("Centre_5");
            Centre_5.AddComponent(new ComponentPosition(-3f, +-0.7f, -4f));
            Centre_5.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Centre_5.AddComponent(new ComponentTexture("Textures/wall.png"));
            Centre_5.AddComponent(new ComponentCollision(true));
            Centre_5.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            entityManager.AddEntity(Centre_5);



            // Four inner walls on the axes at distance 16. InsideWall_6 and 7 are at z +16 and -16
            // with (1, 0.3, 9); InsideWall_8 and 9 are at x +16 and -16 with (9, 0.3, 1). The 9
            // always lies on the axis the wall sits on. These blocks add ComponentTransform before
            // ComponentCollision, the reverse of the earlier blocks.
            Entity InsideWall_6 = new Entity("InsideWall_6");
            InsideWall_6.AddComponent(new ComponentPosition(0, +-0.7f, 16f));
            InsideWall_6.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            InsideWall_6.AddComponent(new ComponentTexture("Textures/wall.png"));
            InsideWall_6.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 9), new Vector3(0, 0, 0)));
            InsideWall_6.AddComponent(new ComponentCollision(true));
            
            entityManager.AddEntity(InsideWall_6);

            // Mirror of InsideWall_6 across z = 0, at z -16.
            Entity InsideWall_7 = new Entity("InsideWall_7");
            InsideWall_7.AddComponent(new ComponentPosition(0, +-0.7f, -16f));
            InsideWall_7.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            InsideWall_7.AddComponent(new ComponentTexture("Textures/wall.png"));
            InsideWall_7.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 9), new Vector3(0, 0, 0)));
            InsideWall_7.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(InsideWall_7);

            // Turned a quarter against InsideWall_6 and 7: it sits on the x axis at +16, so the 9
            // moves to the first component.
            Entity InsideWall_8 = new Entity("InsideWall_8");
            InsideWall_8.AddComponent(new ComponentPosition(16f, +-0.7f, 0));
            InsideWall_8.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            InsideWall_8.AddComponent(new ComponentTexture("Textures/wall.png"));
            InsideWall_8.AddComponent(new ComponentTransform(new Vector3(9, 0.3f, 1), new Vector3(0, 0, 0)));
            InsideWall_8.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(InsideWall_8);

            // Mirror of InsideWall_8 at x -16, completing the four inner walls.
            Entity InsideWall_9 = new Entity("InsideWall_9");
            InsideWall_9.AddComponent(new ComponentPosition(-16f, +-0.7f, 0));
            InsideWall_9.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            InsideWall_9.AddComponent(new ComponentTexture("Textures/wall.png"));
            InsideWall_9.AddComponent(new ComponentTransform(new Vector3(9, 0.3f, 1), new Vector3(0, 0, 0)));
            InsideWall_9.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(InsideWall_9);




            // First maze group: 20 pieces, all with x > 0 and z < 0. The next three groups repeat
            // it with z negated, with x negated, and with both negated; they keep the same
            // transform vectors and reuse the same entity names. So every name, such as
            // TopRight_1.1, belongs to four entities, at (7, -8), (7, 8), (-7, -8) and (-7, 8). A
            // name therefore does not identify a single entity, and changing one piece's layout
            // needs the matching change in its three copies to keep the maze symmetric.
            Entity TopRight_1_1 = new Entity("TopRight_1.1");
            TopRight_1_1.AddComponent(new ComponentPosition(7f, +-0.7f, -8));
            TopRight_1_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_1.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_1_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_1);

            // At (8, -5) with 2 on z, next to TopRight_1.1 at (7, -8), whose 4 lies on x. The z
            // literal -5 is an int converted to float, like the other whole-number coordinates in
            // these blocks.
            Entity TopRight_1_2 = new Entity("TopRight_1.2");
            TopRight_1_2.AddComponent(new ComponentPosition(8f, +-0.7f, -5));
            TopRight_1_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_1_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_2);

            // TopRight_2.1 and 2.2 share x 14 and sit two units apart in z, at -4 and -6; 2.1 has
            // 3 on x, while 2.2 is (1, 0.3, 1).
            Entity TopRight_2_1 = new Entity("TopRight_2.1");
            TopRight_2_1.AddComponent(new ComponentPosition(14f, +-0.7f, -4));
            TopRight_2_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_1.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_1);

            Entity TopRight_2_2 = new Entity("TopRight_2.2");
            TopRight_2_2.AddComponent(new ComponentPosition(14f, +-0.7f, -6));
            TopRight_2_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_2);

            // TopRight_3.1 at (22, -6) and 3.2 at (21, -4) lie four units inside the outer wall at
            // x 26.
            Entity TopRight_3_1 = new Entity("TopRight_3.1");
            TopRight_3_1.AddComponent(new ComponentPosition(22f, +-0.7f, -6));
            TopRight_3_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_1.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_1);

            Entity TopRight_3_2 = new Entity("TopRight_3.2");
            TopRight_3_2.AddComponent(new ComponentPosition(21f, +-0.7f, -4));
            TopRight_3_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_2.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_2);

            // At (4, -14) with 3 on z; its x of 4 matches Centre_2 at (4, 0).
            Entity TopRight_4 = new Entity("TopRight_4");
            TopRight_4.AddComponent(new ComponentPosition(4f, +-0.7f, -14));
            TopRight_4.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_4.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_4.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_4.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_4);

            // At (9, -13) with 2 on both x and z; it is the only first-group piece whose transform
            // is (2, 0.3, 2).
            Entity TopRight_5 = new Entity("TopRight_5");
            TopRight_5.AddComponent(new ComponentPosition(9f, +-0.7f, -13));
            TopRight_5.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_5.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_5.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_5.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_5);

            // 6.1 at (14, -12) has 3 on z; 6.2 at (16, -12) is a unit-valued block two units
            // further along x.
            Entity TopRight_6_1 = new Entity("TopRight_6.1");
            TopRight_6_1.AddComponent(new ComponentPosition(14f, +-0.7f, -12));
            TopRight_6_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_1.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_6_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_1);

            Entity TopRight_6_2 = new Entity("TopRight_6.2");
            TopRight_6_2.AddComponent(new ComponentPosition(16f, +-0.7f, -12));
            TopRight_6_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_6_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_2);

            // 7.1 at (22, -13) has 4 on z, the largest z value in the group; 7.2 at (20, -12) is a
            // (1, 0.3, 1) block beside it.
            Entity TopRight_7_1 = new Entity("TopRight_7.1");
            TopRight_7_1.AddComponent(new ComponentPosition(22f, +-0.7f, -13));
            TopRight_7_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_1.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 4), new Vector3(0, 0, 0)));
            TopRight_7_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_1);

            Entity TopRight_7_2 = new Entity("TopRight_7.2");
            TopRight_7_2.AddComponent(new ComponentPosition(20f, +-0.7f, -12));
            TopRight_7_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_7_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_2);

            // At (9, -18), in line with TopRight_5 at (9, -13).
            Entity TopRight_8 = new Entity("TopRight_8");
            TopRight_8.AddComponent(new ComponentPosition(9f, +-0.7f, -18));
            TopRight_8.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_8.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_8.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_8.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_8);

            // 9.1 at (16, -18) has 3 on x, and 9.2 sits at (18, -16). The x literal 16 has no f
            // suffix and still converts to float.
            Entity TopRight_9_1 = new Entity("TopRight_9.1");
            TopRight_9_1.AddComponent(new ComponentPosition(16, +-0.7f, -18));
            TopRight_9_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_1.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_1);

            Entity TopRight_9_2 = new Entity("TopRight_9.2");
            TopRight_9_2.AddComponent(new ComponentPosition(18f, +-0.7f, -16));
            TopRight_9_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_2);

            // 10.1 at (5, -22) and 10.2 at (4, -20) are near the outer wall at z -26; 10.1, 11 and
            // 12.1 all sit at z -22, four units inside it.
            Entity TopRight_10_1 = new Entity("TopRight_10.1");
            TopRight_10_1.AddComponent(new ComponentPosition(5f, +-0.7f, -22));
            TopRight_10_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_1.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_1);

            Entity TopRight_10_2 = new Entity("TopRight_10.2");
            TopRight_10_2.AddComponent(new ComponentPosition(4f, +-0.7f, -20));
            TopRight_10_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_2);

            // At (13, -22) with 4 on x, the same (4, 0.3, 1) as TopRight_1.1.
            Entity TopRight_11 = new Entity("TopRight_11");
            TopRight_11.AddComponent(new ComponentPosition(13f, +-0.7f, -22));
            TopRight_11.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_11.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_11.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_11.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_11);
        

            // 12.1 at (21, -22) and 12.2 at (22, -20) end the group near where the outer walls at
            // x 26 and z -26 meet.
            Entity TopRight_12_1 = new Entity("TopRight_12.1");
            TopRight_12_1.AddComponent(new ComponentPosition(21f, +-0.7f, -22));
            TopRight_12_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_1.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_1.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_1.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_1);

            Entity TopRight_12_2 = new Entity("TopRight_12.2");
            TopRight_12_2.AddComponent(new ComponentPosition(22f, +-0.7f, -20));
            TopRight_12_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_2.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_2.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_2.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_2);

            //topleft

            Entity TopRight_1_1x = new Entity("TopRight_1.1");
            // Second group begins. Each entity copies its first-group counterpart with z negated,
            // so TopRight_1.1 at (7, -8) reappears at (7, 8). Variable names gain an x suffix, but
            // the name passed to the Entity constructor is unchanged.
            TopRight_1_1x.AddComponent(new ComponentPosition(7f, +-0.7f, 8));
            TopRight_1_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_1x.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_1_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_1x);

            // Mirror of TopRight_1.2: (8, 5) instead of (8, -5), with the same 2 on z.
            Entity TopRight_1_2x = new Entity("TopRight_1.2");
            TopRight_1_2x.AddComponent(new ComponentPosition(8f, +-0.7f, 5));
            TopRight_1_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_1_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_2x);

            Entity TopRight_2_1x = new Entity("TopRight_2.1");
            TopRight_2_1x.AddComponent(new ComponentPosition(14f, +-0.7f, 4));
            TopRight_2_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_1x.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_1x);
           

            // The z of 6 here and 4 for this group's TopRight_2.1 mirror -6 and -4, so the pair
            // keeps its two-unit spacing.
            Entity TopRight_2_2x = new Entity("TopRight_2.2");
            TopRight_2_2x.AddComponent(new ComponentPosition(14f, +-0.7f, 6));
            TopRight_2_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_2x);

            // Mirror of TopRight_3.1 at (22, 6), four units inside the outer wall at x 26.
            Entity TopRight_3_1x = new Entity("TopRight_3.1");
            TopRight_3_1x.AddComponent(new ComponentPosition(22f, +-0.7f, 6));
            TopRight_3_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_1x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_1x);

            Entity TopRight_3_2x = new Entity("TopRight_3.2");
            TopRight_3_2x.AddComponent(new ComponentPosition(21f, +-0.7f, 4));
            TopRight_3_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_2x.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_2x);

            // Mirror of TopRight_4 at (4, 14); its x of 4 again lines up with Centre_2.
            Entity TopRight_4x = new Entity("TopRight_4");
            TopRight_4x.AddComponent(new ComponentPosition(4f, +-0.7f, 14));
            TopRight_4x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_4x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_4x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_4x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_4x);

            Entity TopRight_5x = new Entity("TopRight_5");
            TopRight_5x.AddComponent(new ComponentPosition(9f, +-0.7f, 13));
            TopRight_5x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_5x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_5x.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_5x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_5x);

            // 6.1 and 6.2 mirrored to z 12, still two units apart in x at 14 and 16.
            Entity TopRight_6_1x = new Entity("TopRight_6.1");
            TopRight_6_1x.AddComponent(new ComponentPosition(14f, +-0.7f, 12));
            TopRight_6_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_1x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_6_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_1x);

            Entity TopRight_6_2x = new Entity("TopRight_6.2");
            TopRight_6_2x.AddComponent(new ComponentPosition(16f, +-0.7f, 12));
            TopRight_6_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_6_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_2x);

            // Mirror of TopRight_7.1 at (22, 13), keeping the 4 on z.
            Entity TopRight_7_1x = new Entity("TopRight_7.1");
            TopRight_7_1x.AddComponent(new ComponentPosition(22f, +-0.7f, 13));
            TopRight_7_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_1x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 4), new Vector3(0, 0, 0)));
            TopRight_7_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_1x);

            Entity TopRight_7_2x = new Entity("TopRight_7.2");
            TopRight_7_2x.AddComponent(new ComponentPosition(20f, +-0.7f, 12));
            TopRight_7_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_7_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_2x);

            // At (9, 18), in line with this group's TopRight_5 at (9, 13).
            Entity TopRight_8x = new Entity("TopRight_8");
            TopRight_8x.AddComponent(new ComponentPosition(9f, +-0.7f, 18));
            TopRight_8x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_8x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_8x.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_8x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_8x);

            Entity TopRight_9_1x = new Entity("TopRight_9.1");
            TopRight_9_1x.AddComponent(new ComponentPosition(16, +-0.7f, 18));
            TopRight_9_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_1x.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_1x);

            Entity TopRight_9_2x = new Entity("TopRight_9.2");
            TopRight_9_2x.AddComponent(new ComponentPosition(18f, +-0.7f, 16));
            TopRight_9_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_2x);

            // 10.1 and 10.2 mirrored to z 22 and 20, four and six units inside the outer wall at z
            // 26.
            Entity TopRight_10_1x = new Entity("TopRight_10.1");
            TopRight_10_1x.AddComponent(new ComponentPosition(5f, +-0.7f, 22));
            TopRight_10_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_1x.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_1x);

            Entity TopRight_10_2x = new Entity("TopRight_10.2");
            TopRight_10_2x.AddComponent(new ComponentPosition(4f, +-0.7f, 20));
            TopRight_10_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_2x);

            // At (13, 22), mirror of TopRight_11, keeping the 4 on x.
            Entity TopRight_11x = new Entity("TopRight_11");
            TopRight_11x.AddComponent(new ComponentPosition(13f, +-0.7f, 22));
            TopRight_11x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_11x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_11x.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_11x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_11x);


            // Second-to-last piece of the second group; after the next block, 40 of the 80 maze
            // pieces exist.
            Entity TopRight_12_1x = new Entity("TopRight_12.1");
            TopRight_12_1x.AddComponent(new ComponentPosition(21f, +-0.7f, 22));
            TopRight_12_1x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_1x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_1x.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_1x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_1x);

            Entity TopRight_12_2x = new Entity("TopRight_12.2");
            TopRight_12_2x.AddComponent(new ComponentPosition(22f, +-0.7f, 20));
            TopRight_12_2x.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_2x.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_2x.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_2x.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_2x);

            //Center bottom

            Entity TopRight_1_1xx = new Entity("TopRight_1.1");
            // Third group: first-group pieces with x negated and z kept, so TopRight_1.1 appears
            // at (-7, -8). The xx suffix is on variable names only.
            TopRight_1_1xx.AddComponent(new ComponentPosition(-7f, +-0.7f, -8));
            TopRight_1_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_1xx.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_1_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_1xx);

            Entity TopRight_1_2xx = new Entity("TopRight_1.2");
            TopRight_1_2xx.AddComponent(new ComponentPosition(-8f, +-0.7f, -5));
            TopRight_1_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_1_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_2xx);

            // Mirror of TopRight_2.1 at (-14, -4); 2.2 follows at (-14, -6), keeping the two-unit
            // z spacing.
            Entity TopRight_2_1xx = new Entity("TopRight_2.1");
            TopRight_2_1xx.AddComponent(new ComponentPosition(-14f, +-0.7f, -4));
            TopRight_2_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_1xx.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_1xx);
          

            Entity TopRight_2_2xx = new Entity("TopRight_2.2");
            TopRight_2_2xx.AddComponent(new ComponentPosition(-14f, +-0.7f, -6));
            TopRight_2_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_2xx);

            // 3.1 at (-22, -6) and 3.2 at (-21, -4) sit four units inside the outer wall at x -26.
            Entity TopRight_3_1xx = new Entity("TopRight_3.1");
            TopRight_3_1xx.AddComponent(new ComponentPosition(-22f, +-0.7f, -6));
            TopRight_3_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_1xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_1xx);

            Entity TopRight_3_2xx = new Entity("TopRight_3.2");
            TopRight_3_2xx.AddComponent(new ComponentPosition(-21f, +-0.7f, -4));
            TopRight_3_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_2xx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_2xx);

            // At (-4, -14), in line in x with Centre_3 at (-4, 0).
            Entity TopRight_4xx = new Entity("TopRight_4");
            TopRight_4xx.AddComponent(new ComponentPosition(-4f, +-0.7f, -14));
            TopRight_4xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_4xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_4xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_4xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_4xx);

            Entity TopRight_5xx = new Entity("TopRight_5");
            TopRight_5xx.AddComponent(new ComponentPosition(-9f, +-0.7f, -13));
            TopRight_5xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_5xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_5xx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_5xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_5xx);

            // 6.1 and 6.2 at x -14 and -16, z -12: the first-group pair mirrored across x = 0.
            Entity TopRight_6_1xx = new Entity("TopRight_6.1");
            TopRight_6_1xx.AddComponent(new ComponentPosition(-14f, +-0.7f, -12));
            TopRight_6_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_1xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_6_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_1xx);

            Entity TopRight_6_2xx = new Entity("TopRight_6.2");
            TopRight_6_2xx.AddComponent(new ComponentPosition(-16f, +-0.7f, -12));
            TopRight_6_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_6_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_2xx);

            // Mirror of TopRight_7.1 at (-22, -13), still the piece with the largest z value in
            // its group.
            Entity TopRight_7_1xx = new Entity("TopRight_7.1");
            TopRight_7_1xx.AddComponent(new ComponentPosition(-22f, +-0.7f, -13));
            TopRight_7_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_1xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 4), new Vector3(0, 0, 0)));
            TopRight_7_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_1xx);

            Entity TopRight_7_2xx = new Entity("TopRight_7.2");
            TopRight_7_2xx.AddComponent(new ComponentPosition(-20f, +-0.7f, -12));
            TopRight_7_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_7_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_2xx);

            Entity TopRight_8xx = new Entity("TopRight_8");
            TopRight_8xx.AddComponent(new ComponentPosition(-9f, +-0.7f, -18));
            TopRight_8xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_8xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_8xx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_8xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_8xx);

            // 9.1 at (-16, -18) with 3 on x, then 9.2 at (-18, -16).
            Entity TopRight_9_1xx = new Entity("TopRight_9.1");
            TopRight_9_1xx.AddComponent(new ComponentPosition(-16, +-0.7f, -18));
            TopRight_9_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_1xx.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_1xx);

            Entity TopRight_9_2xx = new Entity("TopRight_9.2");
            TopRight_9_2xx.AddComponent(new ComponentPosition(-18f, +-0.7f, -16));
            TopRight_9_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_2xx);

            // 10.1 and 10.2 mirrored to x -5 and -4, near the outer wall at z -26.
            Entity TopRight_10_1xx = new Entity("TopRight_10.1");
            TopRight_10_1xx.AddComponent(new ComponentPosition(-5f, +-0.7f, -22));
            TopRight_10_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_1xx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_1xx);

            Entity TopRight_10_2xx = new Entity("TopRight_10.2");
            TopRight_10_2xx.AddComponent(new ComponentPosition(-4f, +-0.7f, -20));
            TopRight_10_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_2xx);

            Entity TopRight_11xx = new Entity("TopRight_11");
            TopRight_11xx.AddComponent(new ComponentPosition(-13f, +-0.7f, -22));
            TopRight_11xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_11xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_11xx.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_11xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_11xx);


            // 12.1 and 12.2 end the third group near where the outer walls at x -26 and z -26
            // meet.
            Entity TopRight_12_1xx = new Entity("TopRight_12.1");
            TopRight_12_1xx.AddComponent(new ComponentPosition(-21f, +-0.7f, -22));
            TopRight_12_1xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_1xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_1xx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_1xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_1xx);

            Entity TopRight_12_2xx = new Entity("TopRight_12.2");
            TopRight_12_2xx.AddComponent(new ComponentPosition(-22f, +-0.7f, -20));
            TopRight_12_2xx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_2xx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_2xx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_2xx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_2xx);


            //center topleft

            Entity TopRight_1_1xxx = new Entity("TopRight_1.1");
            // Fourth group: both coordinates negated from the first group, so (7, -8) becomes (-7,
            // 8). With it, the four copies of every piece cover all four quadrants around the
            // centre pieces.
            TopRight_1_1xxx.AddComponent(new ComponentPosition(-7f, +-0.7f, 8));
            TopRight_1_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_1xxx.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_1_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_1xxx);

            Entity TopRight_1_2xxx = new Entity("TopRight_1.2");
            TopRight_1_2xxx.AddComponent(new ComponentPosition(-8f, +-0.7f, 5));
            TopRight_1_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_1_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_1_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_1_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_1_2xxx);

            // Mirror of TopRight_2.1 at (-14, 4), with 2.2 following at (-14, 6).
            Entity TopRight_2_1xxx = new Entity("TopRight_2.1");
            TopRight_2_1xxx.AddComponent(new ComponentPosition(-14f, +-0.7f, 4));
            TopRight_2_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_1xxx.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_1xxx);
         

            Entity TopRight_2_2xxx = new Entity("TopRight_2.2");
            TopRight_2_2xxx.AddComponent(new ComponentPosition(-14f, +-0.7f, 6));
            TopRight_2_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_2_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_2_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_2_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_2_2xxx);

            Entity TopRight_3_1xxx = new Entity("TopRight_3.1");
            TopRight_3_1xxx.AddComponent(new ComponentPosition(-22f, +-0.7f, 6));
            TopRight_3_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_1xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_1xxx);

            Entity TopRight_3_2xxx = new Entity("TopRight_3.2");
            TopRight_3_2xxx.AddComponent(new ComponentPosition(-21f, +-0.7f, 4));
            TopRight_3_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_3_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_3_2xxx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_3_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_3_2xxx);

            // At (-4, 14), diagonally opposite the first group's TopRight_4 at (4, -14).
            Entity TopRight_4xxx = new Entity("TopRight_4");
            TopRight_4xxx.AddComponent(new ComponentPosition(-4f, +-0.7f, 14));
            TopRight_4xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_4xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_4xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_4xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_4xxx);

            Entity TopRight_5xxx = new Entity("TopRight_5");
            TopRight_5xxx.AddComponent(new ComponentPosition(-9f, +-0.7f, 13));
            TopRight_5xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_5xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_5xxx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 2), new Vector3(0, 0, 0)));
            TopRight_5xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_5xxx);

            Entity TopRight_6_1xxx = new Entity("TopRight_6.1");
            TopRight_6_1xxx.AddComponent(new ComponentPosition(-14f, +-0.7f, 12));
            TopRight_6_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_1xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 3), new Vector3(0, 0, 0)));
            TopRight_6_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_1xxx);

            Entity TopRight_6_2xxx = new Entity("TopRight_6.2");
            TopRight_6_2xxx.AddComponent(new ComponentPosition(-16f, +-0.7f, 12));
            TopRight_6_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_6_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_6_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_6_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_6_2xxx);

            // Mirror of TopRight_7.1 at (-22, 13), keeping 4 on z.
            Entity TopRight_7_1xxx = new Entity("TopRight_7.1");
            TopRight_7_1xxx.AddComponent(new ComponentPosition(-22f, +-0.7f, 13));
            TopRight_7_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_1xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 4), new Vector3(0, 0, 0)));
            TopRight_7_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_1xxx);

            Entity TopRight_7_2xxx = new Entity("TopRight_7.2");
            TopRight_7_2xxx.AddComponent(new ComponentPosition(-20f, +-0.7f, 12));
            TopRight_7_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_7_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_7_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_7_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_7_2xxx);

            Entity TopRight_8xxx = new Entity("TopRight_8");
            TopRight_8xxx.AddComponent(new ComponentPosition(-9f, +-0.7f, 18));
            TopRight_8xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_8xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_8xxx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_8xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_8xxx);

            Entity TopRight_9_1xxx = new Entity("TopRight_9.1");
            TopRight_9_1xxx.AddComponent(new ComponentPosition(-16, +-0.7f, 18));
            TopRight_9_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_1xxx.AddComponent(new ComponentTransform(new Vector3(3, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_1xxx);

            Entity TopRight_9_2xxx = new Entity("TopRight_9.2");
            TopRight_9_2xxx.AddComponent(new ComponentPosition(-18f, +-0.7f, 16));
            TopRight_9_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_9_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_9_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_9_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_9_2xxx);

            // 10.1 and 10.2 at (-5, 22) and (-4, 20), near the outer wall at z 26.
            Entity TopRight_10_1xxx = new Entity("TopRight_10.1");
            TopRight_10_1xxx.AddComponent(new ComponentPosition(-5f, +-0.7f, 22));
            TopRight_10_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_1xxx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_1xxx);

            Entity TopRight_10_2xxx = new Entity("TopRight_10.2");
            TopRight_10_2xxx.AddComponent(new ComponentPosition(-4f, +-0.7f, 20));
            TopRight_10_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_10_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_10_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_10_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_10_2xxx);

            Entity TopRight_11xxx = new Entity("TopRight_11");
            TopRight_11xxx.AddComponent(new ComponentPosition(-13f, +-0.7f, 22));
            TopRight_11xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_11xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_11xxx.AddComponent(new ComponentTransform(new Vector3(4, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_11xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_11xxx);


            Entity TopRight_12_1xxx = new Entity("TopRight_12.1");
            TopRight_12_1xxx.AddComponent(new ComponentPosition(-21f, +-0.7f, 22));
            TopRight_12_1xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_1xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_1xxx.AddComponent(new ComponentTransform(new Vector3(2, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_1xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_1xxx);

            // Final maze piece; all 80 are now added, 20 per quadrant.
            Entity TopRight_12_2xxx = new Entity("TopRight_12.2");
            TopRight_12_2xxx.AddComponent(new ComponentPosition(-22f, +-0.7f, 20));
            TopRight_12_2xxx.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            TopRight_12_2xxx.AddComponent(new ComponentTexture("Textures/wall.png"));
            TopRight_12_2xxx.AddComponent(new ComponentTransform(new Vector3(1, 0.3f, 1), new Vector3(0, 0, 0)));
            TopRight_12_2xxx.AddComponent(new ComponentCollision(true));
            entityManager.AddEntity(TopRight_12_2xxx);
            






            // Four moving cubes start around the origin, inside the centre pieces. In x and z, Red
            // is at (0, 0), Yellow at (1, 0), Pink at (0, 1) and Blue at (-1, 0), all at y -0.5
            // with (0.5, 0.5, 0.5). They are the only entities with ComponentVelocity, and every
            // velocity has 0 in y and equal x and z values.
            Entity Red = new Entity("Red");
            Red.AddComponent(new ComponentPosition(0, -0.5f, 0));
            Red.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Red.AddComponent(new ComponentTexture("Textures/Red.png"));
            // 0.2 in x and z, the same as Pink; Yellow has half this, and Blue has 0.25.
            Red.AddComponent(new ComponentVelocity(0.2f, 0, 0.2f));
            Red.AddComponent(new ComponentTransform(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0)));
            Red.AddComponent(new ComponentCollision(true));
            
            entityManager.AddEntity(Red);

            // Slowest cube at 0.1 per axis, starting one unit from Red along x.
            Entity Yellow = new Entity("Yellow");
            Yellow.AddComponent(new ComponentPosition(1, -0.5f, 0));
            Yellow.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Yellow.AddComponent(new ComponentTexture("Textures/Yellow.png"));
            Yellow.AddComponent(new ComponentVelocity(0.1f, 0, 0.1f));
            Yellow.AddComponent(new ComponentTransform(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0)));
            Yellow.AddComponent(new ComponentCollision(true));

            entityManager.AddEntity(Yellow);

            // Same velocity as Red but starting one unit along z instead of x.
            Entity Pink = new Entity("Pink");
            Pink.AddComponent(new ComponentPosition(0, -0.5f, 1));
            Pink.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Pink.AddComponent(new ComponentTexture("Textures/Pink.png"));
            Pink.AddComponent(new ComponentVelocity(0.2f, 0, 0.2f));
            Pink.AddComponent(new ComponentTransform(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0)));
            Pink.AddComponent(new ComponentCollision(true));

            entityManager.AddEntity(Pink);

            // Fastest cube at 0.25 per axis, starting at x -1, opposite Yellow.
            Entity Blue = new Entity("Blue");
            Blue.AddComponent(new ComponentPosition(-1, -0.5f, 0));
            Blue.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            Blue.AddComponent(new ComponentTexture("Textures/Blue.png"));
            Blue.AddComponent(new ComponentVelocity(0.25f, 0, 0.25f));
            Blue.AddComponent(new ComponentTransform(new Vector3(0.5f, 0.5f, 0.5f), new Vector3(0, 0, 0)));
            Blue.AddComponent(new ComponentCollision(true));

            entityManager.AddEntity(Blue);


            // Food: 54 entities, all named "Food", each a (0.1, 0.1, 0.1) cube at y -0.5 with
            // ComponentCollision and no velocity. Every one lies where x ≥ 0 and z ≤ 0, on even
            // coordinates, mostly two units apart, so the other three quadrants get none. Because
            // they share one name, food cubes cannot be told apart by name.
            Entity food_1 = new Entity("Food");
            food_1.AddComponent(new ComponentPosition(0, -0.5f, -4));
            food_1.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_1.AddComponent(new ComponentTexture("Textures/food.png"));
            food_1.AddComponent(new ComponentCollision(true));
            food_1.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_1);

            Entity food_2 = new Entity("Food");
            // food_2 at (0, -6) continues from food_1 at (0, -4), two units further along z.
            food_2.AddComponent(new ComponentPosition(0, -0.5f, -6));
            food_2.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_2.AddComponent(new ComponentTexture("Textures/food.png"));
            food_2.AddComponent(new ComponentCollision(true));
            food_2.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_2);


            Entity food_3 = new Entity("Food");
            // food_3 to food_12 form a column at x 2 from z -6 to z -24 in steps of 2. That is ten
            // cubes, since (24 - 6) / 2 + 1 = 10.
            food_3.AddComponent(new ComponentPosition(2, -0.5f, -6));
            food_3.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_3.AddComponent(new ComponentTexture("Textures/food.png"));
            food_3.AddComponent(new ComponentCollision(true));
            food_3.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_3);


            Entity food_4 = new Entity("Food");
            food_4.AddComponent(new ComponentPosition(2, -0.5f, -8));
            food_4.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_4.AddComponent(new ComponentTexture("Textures/food.png"));
            food_4.AddComponent(new ComponentCollision(true));
            food_4.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_4);


            Entity food_5 = new Entity("Food");
            food_5.AddComponent(new ComponentPosition(2, -0.5f, -10));
            food_5.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_5.AddComponent(new ComponentTexture("Textures/food.png"));
            food_5.AddComponent(new ComponentCollision(true));
            food_5.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_5);


            Entity food_6 = new Entity("Food");
            food_6.AddComponent(new ComponentPosition(2, -0.5f, -12));
            food_6.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_6.AddComponent(new ComponentTexture("Textures/food.png"));
            food_6.AddComponent(new ComponentCollision(true));
            food_6.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_6);


            Entity food_7 = new Entity("Food");
            food_7.AddComponent(new ComponentPosition(2, -0.5f, -14));
            food_7.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_7.AddComponent(new ComponentTexture("Textures/food.png"));
            food_7.AddComponent(new ComponentCollision(true));
            food_7.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_7);


            Entity food_8 = new Entity("Food");
            food_8.AddComponent(new ComponentPosition(2, -0.5f, -16));
            food_8.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_8.AddComponent(new ComponentTexture("Textures/food.png"));
            food_8.AddComponent(new ComponentCollision(true));
            food_8.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_8);


            Entity food_9 = new Entity("Food");
            food_9.AddComponent(new ComponentPosition(2, -0.5f, -18));
            food_9.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_9.AddComponent(new ComponentTexture("Textures/food.png"));
            food_9.AddComponent(new ComponentCollision(true));
            food_9.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_9);


            Entity food_10 = new Entity("Food");
            food_10.AddComponent(new ComponentPosition(2, -0.5f, -20));
            food_10.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_10.AddComponent(new ComponentTexture("Textures/food.png"));
            food_10.AddComponent(new ComponentCollision(true));
            food_10.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_10);


            Entity food_11 = new Entity("Food");
            food_11.AddComponent(new ComponentPosition(2, -0.5f, -22));
            food_11.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_11.AddComponent(new ComponentTexture("Textures/food.png"));
            food_11.AddComponent(new ComponentCollision(true));
            food_11.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_11);


            Entity food_12 = new Entity("Food");
            food_12.AddComponent(new ComponentPosition(2, -0.5f, -24));
            food_12.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_12.AddComponent(new ComponentTexture("Textures/food.png"));
            food_12.AddComponent(new ComponentCollision(true));
            food_12.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_12);


            Entity food_13 = new Entity("Food");
            // food_13 to food_23 run along z -24 from x 4 to x 24, eleven cubes; z -24 is two
            // units inside the outer wall at -26.
            food_13.AddComponent(new ComponentPosition(4, -0.5f, -24));
            food_13.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_13.AddComponent(new ComponentTexture("Textures/food.png"));
            food_13.AddComponent(new ComponentCollision(true));
            food_13.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_13);


            Entity food_14 = new Entity("Food");
            food_14.AddComponent(new ComponentPosition(6, -0.5f, -24));
            food_14.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_14.AddComponent(new ComponentTexture("Textures/food.png"));
            food_14.AddComponent(new ComponentCollision(true));
            food_14.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_14);


            Entity food_15 = new Entity("Food");
            food_15.AddComponent(new ComponentPosition(8, -0.5f, -24));
            food_15.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_15.AddComponent(new ComponentTexture("Textures/food.png"));
            food_15.AddComponent(new ComponentCollision(true));
            food_15.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_15);


            Entity food_16 = new Entity("Food");
            food_16.AddComponent(new ComponentPosition(10, -0.5f, -24));
            food_16.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_16.AddComponent(new ComponentTexture("Textures/food.png"));
            food_16.AddComponent(new ComponentCollision(true));
            food_16.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_16);


            Entity food_17 = new Entity("Food");
            food_17.AddComponent(new ComponentPosition(12, -0.5f, -24));
            food_17.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_17.AddComponent(new ComponentTexture("Textures/food.png"));
            food_17.AddComponent(new ComponentCollision(true));
            food_17.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_17);


            Entity food_18 = new Entity("Food");
            food_18.AddComponent(new ComponentPosition(14, -0.5f, -24));
            food_18.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_18.AddComponent(new ComponentTexture("Textures/food.png"));
            food_18.AddComponent(new ComponentCollision(true));
            food_18.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_18);


            Entity food_19 = new Entity("Food");
            food_19.AddComponent(new ComponentPosition(16, -0.5f, -24));
            food_19.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_19.AddComponent(new ComponentTexture("Textures/food.png"));
            food_19.AddComponent(new ComponentCollision(true));
            food_19.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_19);


            Entity food_20 = new Entity("Food");
            food_20.AddComponent(new ComponentPosition(18, -0.5f, -24));
            food_20.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_20.AddComponent(new ComponentTexture("Textures/food.png"));
            food_20.AddComponent(new ComponentCollision(true));
            food_20.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_20);


            Entity food_21 = new Entity("Food");
            food_21.AddComponent(new ComponentPosition(20, -0.5f, -24));
            food_21.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_21.AddComponent(new ComponentTexture("Textures/food.png"));
            food_21.AddComponent(new ComponentCollision(true));
            food_21.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_21);


            Entity food_22 = new Entity("Food");
            food_22.AddComponent(new ComponentPosition(22, -0.5f, -24));
            food_22.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_22.AddComponent(new ComponentTexture("Textures/food.png"));
            food_22.AddComponent(new ComponentCollision(true));
            food_22.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_22);


            Entity food_23 = new Entity("Food");
            food_23.AddComponent(new ComponentPosition(24, -0.5f, -24));
            food_23.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_23.AddComponent(new ComponentTexture("Textures/food.png"));
            food_23.AddComponent(new ComponentCollision(true));
            food_23.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_23);


            Entity food_24 = new Entity("Food");
            // food_24 to food_34 run up x 24 from z -22 to z -2: eleven more, between the outer
            // wall at x 26 and the maze pieces at x 22.
            food_24.AddComponent(new ComponentPosition(24, -0.5f, -22));
            food_24.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_24.AddComponent(new ComponentTexture("Textures/food.png"));
            food_24.AddComponent(new ComponentCollision(true));
            food_24.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_24);


            Entity food_25 = new Entity("Food");
            food_25.AddComponent(new ComponentPosition(24, -0.5f, -20));
            food_25.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_25.AddComponent(new ComponentTexture("Textures/food.png"));
            food_25.AddComponent(new ComponentCollision(true));
            food_25.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_25);


            Entity food_26 = new Entity("Food");
            food_26.AddComponent(new ComponentPosition(24, -0.5f, -18));
            food_26.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_26.AddComponent(new ComponentTexture("Textures/food.png"));
            food_26.AddComponent(new ComponentCollision(true));
            food_26.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_26);


            Entity food_27 = new Entity("Food");
            food_27.AddComponent(new ComponentPosition(24, -0.5f, -16));
            food_27.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_27.AddComponent(new ComponentTexture("Textures/food.png"));
            food_27.AddComponent(new ComponentCollision(true));
            food_27.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_27);


            Entity food_28 = new Entity("Food");
            food_28.AddComponent(new ComponentPosition(24, -0.5f, -14));
            food_28.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_28.AddComponent(new ComponentTexture("Textures/food.png"));
            food_28.AddComponent(new ComponentCollision(true));
            food_28.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_28);


            Entity food_29 = new Entity("Food");
            food_29.AddComponent(new ComponentPosition(24, -0.5f, -12));
            food_29.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_29.AddComponent(new ComponentTexture("Textures/food.png"));
            food_29.AddComponent(new ComponentCollision(true));
            food_29.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_29);


            Entity food_30 = new Entity("Food");
            food_30.AddComponent(new ComponentPosition(24, -0.5f, -10));
            food_30.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_30.AddComponent(new ComponentTexture("Textures/food.png"));
            food_30.AddComponent(new ComponentCollision(true));
            food_30.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_30);


            Entity food_31 = new Entity("Food");
            food_31.AddComponent(new ComponentPosition(24, -0.5f, -8));
            food_31.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_31.AddComponent(new ComponentTexture("Textures/food.png"));
            food_31.AddComponent(new ComponentCollision(true));
            food_31.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_31);


            Entity food_32 = new Entity("Food");
            food_32.AddComponent(new ComponentPosition(24, -0.5f, -6));
            food_32.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_32.AddComponent(new ComponentTexture("Textures/food.png"));
            food_32.AddComponent(new ComponentCollision(true));
            food_32.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_32);


            Entity food_33 = new Entity("Food");
            food_33.AddComponent(new ComponentPosition(24, -0.5f, -4));
            food_33.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_33.AddComponent(new ComponentTexture("Textures/food.png"));
            food_33.AddComponent(new ComponentCollision(true));
            food_33.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_33);


            Entity food_34 = new Entity("Food");
            food_34.AddComponent(new ComponentPosition(24, -0.5f, -2));
            food_34.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_34.AddComponent(new ComponentTexture("Textures/food.png"));
            food_34.AddComponent(new ComponentCollision(true));
            food_34.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_34);


            Entity food_35 = new Entity("Food");
            // food_35 to food_43 return along z -2 from x 22 down to x 6, nine cubes, closing a
            // loop with the x 2 column.
            food_35.AddComponent(new ComponentPosition(22, -0.5f, -2));
            food_35.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_35.AddComponent(new ComponentTexture("Textures/food.png"));
            food_35.AddComponent(new ComponentCollision(true));
            food_35.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_35);


            Entity food_36 = new Entity("Food");
            food_36.AddComponent(new ComponentPosition(20, -0.5f, -2));
            food_36.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_36.AddComponent(new ComponentTexture("Textures/food.png"));
            food_36.AddComponent(new ComponentCollision(true));
            food_36.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_36);


            Entity food_37 = new Entity("Food");
            food_37.AddComponent(new ComponentPosition(18, -0.5f, -2));
            food_37.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_37.AddComponent(new ComponentTexture("Textures/food.png"));
            food_37.AddComponent(new ComponentCollision(true));
            food_37.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_37);


            Entity food_38 = new Entity("Food");
            food_38.AddComponent(new ComponentPosition(16, -0.5f, -2));
            food_38.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_38.AddComponent(new ComponentTexture("Textures/food.png"));
            food_38.AddComponent(new ComponentCollision(true));
            food_38.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_38);


            Entity food_39 = new Entity("Food");
            food_39.AddComponent(new ComponentPosition(14, -0.5f, -2));
            food_39.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_39.AddComponent(new ComponentTexture("Textures/food.png"));
            food_39.AddComponent(new ComponentCollision(true));
            food_39.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_39);


            Entity food_40 = new Entity("Food");
            food_40.AddComponent(new ComponentPosition(12, -0.5f, -2));
            food_40.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_40.AddComponent(new ComponentTexture("Textures/food.png"));
            food_40.AddComponent(new ComponentCollision(true));
            food_40.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_40);


            Entity food_41 = new Entity("Food");
            food_41.AddComponent(new ComponentPosition(10, -0.5f, -2));
            food_41.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_41.AddComponent(new ComponentTexture("Textures/food.png"));
            food_41.AddComponent(new ComponentCollision(true));
            food_41.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_41);


            Entity food_42 = new Entity("Food");
            food_42.AddComponent(new ComponentPosition(8, -0.5f, -2));
            food_42.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_42.AddComponent(new ComponentTexture("Textures/food.png"));
            food_42.AddComponent(new ComponentCollision(true));
            food_42.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_42);


            Entity food_43 = new Entity("Food");
            food_43.AddComponent(new ComponentPosition(6, -0.5f, -2));
            food_43.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_43.AddComponent(new ComponentTexture("Textures/food.png"));
            food_43.AddComponent(new ComponentCollision(true));
            food_43.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_43);


            Entity food_44 = new Entity("Food");
            // food_44 and food_45 at (6, -4) and (6, -6), then food_46 at (4, -6), fill the space
            // near Centre_4 at (3, -4).
            food_44.AddComponent(new ComponentPosition(6, -0.5f, -4));
            food_44.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_44.AddComponent(new ComponentTexture("Textures/food.png"));
            food_44.AddComponent(new ComponentCollision(true));
            food_44.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_44);


            Entity food_45 = new Entity("Food");
            food_45.AddComponent(new ComponentPosition(6, -0.5f, -6));
            food_45.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_45.AddComponent(new ComponentTexture("Textures/food.png"));
            food_45.AddComponent(new ComponentCollision(true));
            food_45.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_45);


            Entity food_46 = new Entity("Food");
            food_46.AddComponent(new ComponentPosition(4, -0.5f, -6));
            food_46.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_46.AddComponent(new ComponentTexture("Textures/food.png"));
            food_46.AddComponent(new ComponentCollision(true));
            food_46.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_46);


            Entity food_47 = new Entity("Food");
            // From food_47 on, single cubes sit at scattered points: (4, -10), (4, -18), (8, -22),
            // (18, -22), (22, -18), (22, -8), (18, -4) and (10, -4). These eight bring the total
            // to 54.
            food_47.AddComponent(new ComponentPosition(4, -0.5f, -10));
            food_47.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_47.AddComponent(new ComponentTexture("Textures/food.png"));
            food_47.AddComponent(new ComponentCollision(true));
            food_47.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_47);


            Entity food_48 = new Entity("Food");
            // (4, -18) lies between TopRight_4 at (4, -14) and TopRight_10.2 at (4, -20) on the
            // same x.
            food_48.AddComponent(new ComponentPosition(4, -0.5f, -18));
            food_48.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_48.AddComponent(new ComponentTexture("Textures/food.png"));
            food_48.AddComponent(new ComponentCollision(true));
            food_48.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_48);

            Entity food_49 = new Entity("Food");
            food_49.AddComponent(new ComponentPosition(8, -0.5f, -22));
            food_49.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_49.AddComponent(new ComponentTexture("Textures/food.png"));
            food_49.AddComponent(new ComponentCollision(true));
            food_49.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_49);


            Entity food_50 = new Entity("Food");
            food_50.AddComponent(new ComponentPosition(18, -0.5f, -22));
            food_50.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_50.AddComponent(new ComponentTexture("Textures/food.png"));
            food_50.AddComponent(new ComponentCollision(true));
            food_50.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_50);


            Entity food_51 = new Entity("Food");
            food_51.AddComponent(new ComponentPosition(22, -0.5f, -18));
            food_51.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_51.AddComponent(new ComponentTexture("Textures/food.png"));
            food_51.AddComponent(new ComponentCollision(true));
            food_51.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_51);


            Entity food_52 = new Entity("Food");
            food_52.AddComponent(new ComponentPosition(22, -0.5f, -8));
            food_52.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_52.AddComponent(new ComponentTexture("Textures/food.png"));
            food_52.AddComponent(new ComponentCollision(true));
            food_52.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_52);


            Entity food_53 = new Entity("Food");
            food_53.AddComponent(new ComponentPosition(18, -0.5f, -4));
            food_53.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_53.AddComponent(new ComponentTexture("Textures/food.png"));
            food_53.AddComponent(new ComponentCollision(true));
            food_53.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_53);


            Entity food_54 = new Entity("Food");
            food_54.AddComponent(new ComponentPosition(10, -0.5f, -4));
            food_54.AddComponent(new ComponentGeometry("Geometry/CubeGeometry.txt"));
            food_54.AddComponent(new ComponentTexture("Textures/food.png"));
            food_54.AddComponent(new ComponentCollision(true));
            food_54.AddComponent(new ComponentTransform(new Vector3(0.1f, 0.1f, 0.1f), new Vector3(0, 0, 0)));

            entityManager.AddEntity(food_54);

        }

        /// <summary>
        /// Registers five systems, each created once per scene and held only as ISystem. Three
        /// constructors take sceneManager.cam by ref. C# allows ref only on a variable, so cam is a
        /// field of the manager, and those constructors can read or reassign the manager's own
        /// variable. They are added in the order Render, Physics, Audio, SkyBox, Collision.
        /// </summary>
        void CreateSystems()
        {

            // Takes no camera argument, unlike physics, sky box and collision.
            ISystem systemRender = new SystemRender();
            systemManager.AddSystem(systemRender);

            // First of the three systems given the manager's camera field by reference.
            ISystem systemPhysics = new SystemPhysics(ref sceneManager.cam);
            systemManager.AddSystem(systemPhysics);

            // Takes no arguments; Base is the only entity carrying ComponentAudio for it.
            ISystem systemAudio = new SystemAudio();
            systemManager.AddSystem(systemAudio);

            // Receives the camera by ref like physics; SkyBox is the only entity carrying
            // ComponentSky.
            ISystem systemSkyBox = new SystemSkyBox(ref sceneManager.cam);
            systemManager.AddSystem(systemSkyBox);

            // Added last and given the camera by ref. Every entity except Base and SkyBox has
            // ComponentCollision.
            ISystem systemCollision = new SystemCollision(ref sceneManager.cam);
            systemManager.AddSystem(systemCollision);
        }

        /// <summary>
        /// Per-frame logic, called through the updater delegate set in the constructor. It
        /// refreshes view, checks for exit, records dt, polls the keyboard to issue camera moves
        /// and turns, and finally resets the cursor. Each key check calls Keyboard.GetState()
        /// again, so every test reads the current state rather than one shared snapshot.
        /// </summary>
        public override void Update(FrameEventArgs e)
        {
            // Taken before this frame's moves, so view reflects where the previous Update left the
            // camera; moves issued below only show in view on the next call.
            view = sceneManager.cam.GetViewMatrix();


            #region Input

            // Back on gamepad index 1, or Escape on the keyboard, asks the manager to exit. The
            // check does not return, so the rest of Update still runs for this frame after Exit is
            // requested.
            if (GamePad.GetState(1).Buttons.Back == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Key.Escape))
                sceneManager.Exit();

            // e.Time is a double; the float cast keeps frame-scale values such as 0.016666 seconds
            // with ample precision.
            dt = (float)e.Time;

            // W and S both call Move with 200 in the second argument, positive for W and negative
            // for S. When both keys are held, both calls run, W's first.
            if (Keyboard.GetState().IsKeyDown(Key.W))
            {
                sceneManager.cam.Move(0, 200, 0);
            }
            if (Keyboard.GetState().IsKeyDown(Key.S))
            {
                sceneManager.cam.Move(0, -200, 0);
            }
            // A and D pass ±2 in the first argument, a hundredth of the W/S magnitude; cam.Move
            // decides how each argument maps to motion.
            if (Keyboard.GetState().IsKeyDown(Key.A))
            {
                sceneManager.cam.Move(-2, 0, 0);
            }
            if (Keyboard.GetState().IsKeyDown(Key.D))
            {
                sceneManager.cam.Move(2, 0, 0);
            }
            // Q and E turn with ±10 in the first Rotation argument. Holding a key repeats the call
            // once per Update, so the total turn grows with the update rate.
            if (Keyboard.GetState().IsKeyDown(Key.Q))
            {
                sceneManager.cam.Rotation(10, 0);
            }
            if (Keyboard.GetState().IsKeyDown(Key.E))
            {
                sceneManager.cam.Rotation(-10, 0);
            }
            // Up and Down use ±5 in the second Rotation argument, half the magnitude of Q and E.
            if (Keyboard.GetState().IsKeyDown(Key.Up))
            {
                sceneManager.cam.Rotation(0, 5);
            }
            if (Keyboard.GetState().IsKeyDown(Key.Down))
            {
                sceneManager.cam.Rotation(0, -5);
            }
            // Space and left Shift pass ±2 in Move's third argument. Only the left Shift key is
            // tested, so right Shift does nothing.
            if (Keyboard.GetState().IsKeyDown(Key.Space))
            {
                sceneManager.cam.Move(0, 0, 2);
            }
            if (Keyboard.GetState().IsKeyDown(Key.ShiftLeft))
            {
                sceneManager.cam.Move(0, 0, -2);
            }

            // Runs on every Update, whether or not any key was pressed, after all moves and turns
            // for the frame.
            sceneManager.cam.ResetCursor();

            #endregion
        }


        /// <summary>
        /// Draw callback registered in the constructor. It draws nothing itself: it prepares the
        /// frame and leaves all work on the entities to the systems.
        /// </summary>
        public override void Render(FrameEventArgs e)
        {
            // The viewport follows the manager's current window size every frame, while projection
            // keeps the aspect ratio computed from the camera at construction.
            GL.Viewport(0, 0, sceneManager.Width, sceneManager.Height);
            // Clears colour to the black set in the constructor, and clears depth so last frame's
            // depth values cannot hide this frame's geometry.
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            // Every registered system is driven from here with the full entity manager, once per
            // Render.
            systemManager.ActionSystems(entityManager);
        }

        /// <summary>
        /// Counterpart to the constructor's subscriptions. -= removes a handler only when given the
        /// same method on the same instance, which these are. Removing a handler that is not
        /// attached does nothing, so a second Close leaves the events unchanged.
        /// </summary>
        public override void Close()
        {
            sceneManager.Keyboard.KeyDown-=Keyboard_KeyDown;
            sceneManager.Mouse.ButtonDown-=Mouse_ButtonDown; 
            // Runs after both handlers are detached.
            entityManager.DeleteEntity();

        }

    }
}

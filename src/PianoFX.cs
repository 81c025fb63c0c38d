/*
 * Drives a MIDI piano visualiser form. At construction it reads asset descriptions from XML under
 * ressources into the list boxes and sets up default sprites and managers. A loaded MIDI file
 * becomes a MidiManager whose notes a timer moves one frame per tick, while Screen_Paint draws the
 * background, notes, effects and keyboard on the OpenGL control. Export uses the same drawing:
 * openFileWriter opens a video writer, CreateVideo switches _resolutioneur and the OpenGL size to
 * the export resolution, places, repaints and writes each frame by index, then restores the screen
 * size, and closeFileWriter releases the writer. _frameNumber is the shared preview position; the
 * timer, the step buttons and mouse drags change it, and all but the timer also clear collision
 * state. Play, stop, stepping and recolouring need a loaded MIDI file, because the timer and the
 * MidiManager exist only after one.
 */
using Melanchall.DryWetMidi.Smf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Tao.OpenGl;
using Tao.Platform.Windows;
using AForge.Video.FFMPEG;

namespace PianoFX {
    public partial class PianoFX : Form {
        /// <summary>
        /// Set from the Piano list: it is false only while the entry named Hide is selected, and
        /// while it is false the paints skip the black strip and the keyboard.
        /// </summary>
        private bool _pianoIsVisible = true;

        /// <summary>
        /// Frames per second parsed by InitFrameSec; openFileWriter passes it to the video writer
        /// and CreateVideo copies it into _screenConfiguration.FPS.
        /// </summary>
        private int _frameSec;
        /// <summary>
        /// Export size in pixels, set by openFileWriter from the Resolution box, e.g. 1920 and
        /// 1080.
        /// </summary>
        private int _resolutionWidth;
        private int _resolutionHeight;
        /// <summary>
        /// Size of Screen when the form was built; CreateVideo returns _resolutioneur and
        /// _openGLManager to these after an export.
        /// </summary>
        private int _originalResolutionWidth;
        private int _originalResolutionHeight;

        /// <summary>
        /// Shared by the collision, light and saber managers and by every Piano; CreateVideo
        /// switches it to the export size and back.
        /// </summary>
        private Resolutioneur _resolutioneur;
        private ScreenConfiguration _screenConfiguration;
        private Collisioneur _collisioneur;
        private OpenGLManager _openGLManager;
		private EffectsManager _effectsManager;

		/// <summary>
		/// Screen size used as the divisor of the export scale factors in CreateVideo.
		/// </summary>
		private double _width_openGlScreen;
		private double _height_openGlScreen;

		private MidiFile _midi;
        private MidiManager _midiManager;
        private VideoFileWriter _videoWriter;
        private VideoManager _videoManager;

        /// <summary>
        /// _piano is rebuilt by CreatePiano whenever the resolution or the key sprites change;
        /// _renderPiano is drawn only by openGLWindowsRender_Refresh.
        /// </summary>
        private Piano _piano;
        private Piano _renderPiano;

        private Sprite _background;
        /// <summary>
        /// Background scale relative to Screen; the size boxes give a percent, so 150 becomes 1.5.
        /// </summary>
        private double ratioWidth = 1.0;
        private double ratioHeight = 1.0;

        private Sprite _blackSprite;
        /// <summary>
        /// Its Alpha follows the opacity bar, while its red, green and blue stay at 1.0.
        /// </summary>
        private ColorGL _backgroundColor = new ColorGL(1.0, 1.0, 1.0, 1.0);
        private ColorGL _blackSpriteColor = new ColorGL(1.0, 0, 0, 1.0);
        private ColorGL _noteColor = new ColorGL(1.0, 1.0, 1.0, 1.0);
        private ColorGL _pianoColor = new ColorGL(1.0, 1.0, 1.0, 1.0);
        private ColorGL _effectColor = new ColorGL(1.0, 1.0, 1.0, 1.0);

        private Sprite _spriteFallingNote;
        private Sprite[] _FallingNotes;

        private EffectsManager _fxMgr;
        private TrailsManager _trailsManager;
        private LightManager _lightManager;
        private Sprite _pianoLight;

        private Sprite _spritePiano;
        private Sprite _spritePianoWhite;
        private Sprite _spritePianoBlack;

        private Sprite _spriteSaberDefault;

        private Sprite _spriteLightDefault;

        /// <summary>
        /// Background offset in pixels, mirrored from the position boxes; CreateVideo scales it for
        /// export and then reloads it from the track bars.
        /// </summary>
        private double _BGPositionX = 0;
        private double _BGPositionY = 0;

        private SaberManager _saberManager;

        private Timer _timer;
        private Timer _fps;
        private DateTime _startTime;
        private Stopwatch _stopwatch;
        /// <summary>
        /// Current preview position in frames; the timer adds 1 per tick, the step buttons add or
        /// remove 60, and a mouse drag adds or removes 5.
        /// </summary>
        private int _frameNumber;
        /// <summary>
        /// Each dialog keeps its last colour between openings, and the handlers read .Color from it
        /// later.
        /// </summary>
        private ColorDialog _colorDialogAll = new ColorDialog();
        private ColorDialog _colorDialogLeft = new ColorDialog();
        private ColorDialog _colorDialogRight = new ColorDialog();
        private ColorDialog _colorDialogSabers = new ColorDialog();
        /// <summary>
        /// One document per XML file found under ressources; each MyXML entry in the lists below
        /// keeps a reference to the whole document it came from.
        /// </summary>
        private List<XmlDocument> _listXml = new List<XmlDocument>();
        private List<MyXML> _listNotes = new List<MyXML>();
        private List<MyXML> _listNotesNumber = new List<MyXML>();
        private List<MyXML> _listPiano = new List<MyXML>();
        private List<MyXML> _listSabers = new List<MyXML>();
        private List<MyXML> _listLight = new List<MyXML>();
        private List<MyXML> _listDust = new List<MyXML>();
        private List<MyXML> _listTrails = new List<MyXML>();
        private List<MyXML> _listMist = new List<MyXML>();

        private Color colorOneNote;
        private SpriteConfiguration sprite = new SpriteConfiguration();
        /// <summary>
        /// True between MouseDown and MouseUp on Screen; a mouse move scrubs the preview only while
        /// it is true.
        /// </summary>
        private bool _mousePress = false;
        /// <summary>
        /// _mouseY holds the last Y seen during a drag.
        /// </summary>
        private int _mouseX;
        private int _mouseY;
        /// <summary>
        /// Set from cb_NoteNumber: 0 for No Number or any unlisted text, otherwise 1 to 5.
        /// </summary>
        private int _noteNumber;

        private SimpleOpenGlControl openGlWindowsRender;

        private Hashtable sectionImagesNotes = (Hashtable)ConfigurationManager.GetSection("Images/Notes");
        private Hashtable sectionImagesNotesNumber = (Hashtable)ConfigurationManager.GetSection("Images/NotesNumber");
        private Hashtable sectionImagesPiano = (Hashtable)ConfigurationManager.GetSection("Images/Piano");
        private Hashtable sectionImagesSabers = (Hashtable)ConfigurationManager.GetSection("Images/Sabers");
        private Hashtable sectionImagesLight = (Hashtable)ConfigurationManager.GetSection("Images/Light");
        private Hashtable sectionImagesDust = (Hashtable)ConfigurationManager.GetSection("Images/Dust");
        private Hashtable sectionImagesTrails = (Hashtable)ConfigurationManager.GetSection("Images/Trails");
        private Hashtable sectionImagesMist = (Hashtable)ConfigurationManager.GetSection("Images/Mist");

        /// <summary>
        /// The order matters. InitializeComponent creates Screen, whose size seeds the
        /// Resolutioneur shared by the managers. InitializeComponentManually must then load the
        /// Default piano sprites before InitializeGraphiqueComponent builds the keyboard from them.
        /// </summary>
        public PianoFX() {
            Application.DoEvents();
            InitializeComponent();
            Icon = Properties.Resources.pianofx_icon;
            _openGLManager = new OpenGLManager(Screen);
            _resolutioneur = new Resolutioneur(Screen.Width, Screen.Height, 52);
            _screenConfiguration = new ScreenConfiguration(60, 3000, _resolutioneur);
            _fxMgr = new EffectsManager();
            // The same _fxMgr instance goes to the Collisioneur here and to every MidiManager
            // created later, and Screen_Paint draws it.
            _collisioneur = new Collisioneur(_resolutioneur, _fxMgr);
            _trailsManager = new TrailsManager();
            _lightManager = new LightManager(_resolutioneur);
            _saberManager = new SaberManager(_resolutioneur);
            // Saved so that CreateVideo can return to the on-screen size after an export.
            _originalResolutionWidth = Screen.Width;
            _originalResolutionHeight = Screen.Height;
			_width_openGlScreen = Screen.Width;
			_height_openGlScreen = Screen.Height;

			InitializeComponentManually();
            InitializeGraphiqueComponent();
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Inialize component in addendum to designer windows
        /// </summary>
        private void InitializeComponentManually() {
            // Binding the enum values makes SelectedValue a VideoCodec, which openFileWriter casts
            // directly.
            cBox_VideoFormat.DataSource = Enum.GetValues(typeof(VideoCodec));
            // The search is relative to the working directory and covers all subfolders; a missing
            // folder or malformed XML throws out of the constructor.
            string[] listFiles = Directory.GetFiles("ressources", "*.xml", SearchOption.AllDirectories);
            foreach (var file in listFiles) {
                XmlDocument xml = new XmlDocument();
                xml.Load(file);
                _listXml.Add(xml);
            }
            foreach (XmlDocument ele in _listXml) {
                // Each child of the root is one asset, and its type element picks the list. An
                // element without a type makes node["type"] null and throws, and types not handled
                // here are skipped.
                foreach (XmlNode node in ele.DocumentElement) {
                    switch (node["type"].InnerText) {
                        case "Note":
                            // The entry stores the whole document ele, not this node, so assets
                            // that come from one file share it.
                            _listNotes.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );

                            lb_Note.Items.Add(node["name"].InnerText);
							// Only an entry named Default sets the startup avatar and sprites, and
							// this holds for every type. If several entries are named Default the
							// last one read wins; if none is, those fields stay null.
							if (node["name"].InnerText == "Default")
							{
								pnl_SpriteNote.BackgroundImage = new Bitmap(node["avatar"].InnerText);
								_spriteFallingNote = createSpriteFromXmlNode(node);
								// Three parts, filled as top, center and bottom by
								// createSpritesNotesFromXmlNode; this array is what each
								// MidiManager receives.
								_FallingNotes = new Sprite[3];
								createSpritesNotesFromXmlNode(node, _FallingNotes);
							}
                            break;
                        case "Piano":
                            _listPiano.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Piano.Items.Add(node["name"].InnerText);
							if (node["name"].InnerText == "Default")
							{
								pnl_piano.BackgroundImage = new Bitmap(node["avatar"].InnerText);
								// The keyboard needs separate white and black key sprites, each
								// read from its own url and sprite-count elements; CreatePiano
								// uses both.
								_spritePianoWhite = new Sprite(
									node["urlWhite"].InnerText,
									node["hSpritesWhite"].InnerText,
									node["vSpritesWhite"].InnerText
								);
								_spritePianoBlack = new Sprite(
									node["urlBlack"].InnerText,
									node["hSpritesBlack"].InnerText,
									node["vSpritesBlack"].InnerText
								);
							}
                            break;
                        case "Saber":
                            _listSabers.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Saber.Items.Add(node["name"].InnerText);
							if (node["name"].InnerText == "Default")
							{
								pnl_Saber.BackgroundImage = new Bitmap(node["avatar"].InnerText);
								_spriteSaberDefault = createSpriteFromXmlNode(node);
								// The default goes to the manager at once, so sabers have a sprite
								// before any list selection.
								_saberManager.setSprite(_spriteSaberDefault);
							}
                            break;
                        case "Light":
                            _listLight.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Light.Items.Add(node["name"].InnerText);
							if (node["name"].InnerText == "Default")
							{
								pnl_light.BackgroundImage = new Bitmap(node["avatar"].InnerText);
								_spriteLightDefault = createSpriteFromXmlNode(node);
								// As with the saber, the light manager gets its default sprite
								// here.
								_lightManager.setSprite(_spriteLightDefault);
							}
                            break;
                        case "Dust":
                            _listDust.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Dust.Items.Add(node["name"].InnerText);
							// The Dust, Trail and Mist defaults only set the preview avatar; their
							// managers get an effect only when the user picks one from the list.
							if (node["name"].InnerText == "Default")
								pnl_Dust.BackgroundImage = new Bitmap(node["avatar"].InnerText);
							break;
                        case "Trail":
                            _listTrails.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Trails.Items.Add(node["name"].InnerText);
							if (node["name"].InnerText == "Default")
								pnl_Trails.BackgroundImage = new Bitmap(node["avatar"].InnerText);
							break;
                        case "Mist":
                            _listMist.Add(new MyXML(
                                node["type"].InnerText,
                                node["name"].InnerText,
                                ele)
                            );
                            lb_Mist.Items.Add(node["name"].InnerText);
							if (node["name"].InnerText == "Default")
								pnl_Mist.BackgroundImage = new Bitmap(node["avatar"].InnerText);
							break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A keyboard at the current resolution, with the chosen key sprites.
        /// </summary>
        private Piano CreatePiano() {
            // Built fresh on each call from the current _resolutioneur and sprites, so callers
            // replace _piano after a resolution or sprite change. The key count is (12 * 4) + 4 =
            // 52.
            return new Piano(
                _resolutioneur.Width,
                _resolutioneur.PianoHeight,
                (12 * 4) + 4,
                36,
                _noteColor,
                _resolutioneur,
                _spritePianoWhite,
                _spritePianoBlack
            );
        }

        /// <summary>
        /// Reads url, hSprites and vSprites; a missing element makes the indexer return null, and
        /// reading it throws.
        /// </summary>
        private Sprite createSpriteFromXmlNode(XmlNode node) {
            return new Sprite(
                node["url"].InnerText,
                node["hSprites"].InnerText,
                node["vSprites"].InnerText
            );
        }

        /// <summary>
        /// The array must hold at least three slots; indexes 0, 1 and 2 receive the top, center and
        /// bottom images, each with its own sprite counts.
        /// </summary>
        private void createSpritesNotesFromXmlNode(XmlNode node, Sprite[] tableSprite) {
            tableSprite[0] = new Sprite(
                node["top"].InnerText,
                node["topHSprite"].InnerText,
                node["topVSprite"].InnerText
            );
            tableSprite[1] = new Sprite(
                node["center"].InnerText,
                node["centerHSprite"].InnerText,
                node["centerVSprite"].InnerText
            );
            tableSprite[2] = new Sprite(
                node["bottom"].InnerText,
                node["bottomHSprite"].InnerText,
                node["bottomVSprite"].InnerText
            );
        }

        /// <summary>
        /// Initialize the graphique component wiht default value 
        /// </summary>
        private void InitializeGraphiqueComponent() {
            // The path is relative, so the working directory must contain ressources; this strip
            // sits under the keys in every paint.
            _blackSprite = new Sprite("ressources/black.png", 1, 1);

            _piano = CreatePiano();

            // The black strip goes first, so that the keys are drawn over it.
            SpritesManager.drawSprite(
                _blackSprite,
                1,                                  //nb V 
                1,                                  //nb H
                0,                                  //position X
                _resolutioneur.HeightEffect,        //position Y
                _resolutioneur.Width,               //Width
                _resolutioneur.PianoHeight,         //Height
                new ColorGL(255, 0, 0, 255)         //Color   
            );
			if(_pianoIsVisible)
				_piano.drawPiano();
        }

        /// <summary>
        /// Loading a file restarts everything: collisions and the frame counter are cleared first,
        /// a new MidiManager replaces the old one, and init_timer starts playback at once. Any
        /// failure, including an invalid Frame box met in init_timer, ends in the same invalid-file
        /// message.
        /// </summary>
        private void btnOpenMidi_Click(object sender, EventArgs e) {
            try {
                using (var dialog = new OpenFileDialog()) {
                    dialog.Title = "Select a midi file";
                    dialog.Filter = "Midi File|*.mid";

                    if (dialog.ShowDialog() == DialogResult.OK) {
                        CleanPianoFX();
                        _midi = Melanchall.DryWetMidi.Smf.MidiFile.Read(dialog.FileName);
                        _midiManager = new MidiManager(_midi, _FallingNotes, _resolutioneur, _screenConfiguration, _fxMgr);
                        tbMidiFile.Text = dialog.FileName;
                        button_Render.Enabled = true;

                        lb_info_Name_Value.Text = dialog.SafeFileName;
                        // The manager's total milliseconds are shown as hours, minutes and
                        // seconds.
                        lb_info_Duration_Value.Text = (MidiFileHelper.ConvertMillisecondsToHMS(_midiManager.Midi_FileDuration_TotalMillisecond));
                        lb_info_NumberOfNotes_Value.Text = String.Format("{0}",_midiManager.Midi_NumberOfNotes);

                        init_timer();
                    }
                }
            } catch (Exception) {
                ShowErrorMessageDialog("The midi file is not valide");
            }
        }

        /// <summary>
        /// Clean pono FX after every action about Midi import, Piano FX creation etc.
        /// </summary>
        private void CleanPianoFX() {
            // Rewinding to frame 0 and clearing the static collision state lets a new file start
            // without leftovers from the previous one.
            _frameNumber = 0;
            Collisioneur.Reset();
        }

        /// <summary>
        /// Encode video from midi file, framerate, effect, ... 
        /// </summary>
        private void traitementFFMPEG() {
            // The writer must be open before CreateVideo writes frames, and it is closed after
            // the last one, or after the frame that failed.
            if (!openFileWriter())
                return;
            try {
                CreateVideo();
            } finally {
                closeFileWriter(_videoWriter);
                // Resetting the bar readies it for the next export, even when a frame failed.
                probar_Render.Value = 0;
            }
        }

        /// <summary>
        /// Open the video writter enable to record every new frame
        /// </summary>
        private bool openFileWriter() {
            // Any failure, whether a bad Frame box, an unparseable resolution or the writer
            // itself, is shown once and reported as false, so traitementFFMPEG writes nothing.
            try {
                // The Frame box may have changed since the MIDI file was loaded.
                InitFrameSec();
                int bitRate = 2000 * 1000 * 6;
                // Example: "1280 x 720 " splits on x into "1280 " and " 720 ", and Trim leaves
                // 1280 and 720. A null SelectedItem throws here and ends in the catch.
                string[] resolution = cBox_VideoResolution.SelectedItem.ToString().Split('x');
                int width;
                if (!int.TryParse(resolution[0].Trim(), out width))
                    throw new Exception("Invalid resolusion X: " + resolution[0]);
                int height;
                if (!int.TryParse(resolution[1].Trim(), out height))
                    throw new Exception("Invalid resolusion Y: " + resolution[1]);

                _resolutionWidth = width;
                _resolutionHeight = height;

                // The bit rate depends only on the width text: 1920 and 3840 get 500 000 000 and
                // any other width gets 10 000 000, replacing the initial value.
                switch (resolution[0].Trim()) {
                    case "1920":
                        bitRate = 500 * 1000000;
                        break;
                    case "3840":
                        bitRate = 500 * 1000000;
                        break;
                    default:
                        bitRate = 10 * 1000000;
                        break;
                }

                VideoCodec codec = (VideoCodec)cBox_VideoFormat.SelectedValue;
                // The name goes into the chosen folder, and ".avi" is always appended whatever
                // codec is chosen.
                string fullname = Path.Combine(tbVideoPath.Text, tbVideoName.Text + ".avi");

                _videoManager = new VideoManager();
                // _videoManager now owns the open writer; closeFileWriter releases it through the
                // same field.
                _videoManager.OpenVideoFileWriter(fullname, width, height, _frameSec, codec, bitRate);
                return true;
            } catch(Exception e)  {
				ShowErrorMessageDialog("Video not create - Fail to open the video file", e);
                return false;
            }
        }


        /// <summary>
        /// Initialize OpenGLControl for video encoding
        /// </summary>
        private void initOpenGLWindowsRender() {
            // Sized to _resolutionWidth and _resolutionHeight, so it takes the size chosen by the
            // last openFileWriter call.
            openGlWindowsRender = new SimpleOpenGlControl();
            this.openGlWindowsRender.AccumBits = ((byte)(0));
            this.openGlWindowsRender.AutoCheckErrors = false;
            this.openGlWindowsRender.AutoFinish = false;
            this.openGlWindowsRender.AutoMakeCurrent = true;
            this.openGlWindowsRender.AutoSwapBuffers = true;
            this.openGlWindowsRender.BackColor = System.Drawing.Color.Black;
            this.openGlWindowsRender.ColorBits = ((byte)(32));
            this.openGlWindowsRender.DepthBits = ((byte)(16));
            this.openGlWindowsRender.Location = new System.Drawing.Point(484, 27);
            this.openGlWindowsRender.Name = "openGlWindowsRender";
            this.openGlWindowsRender.Size = new System.Drawing.Size(_resolutionWidth, _resolutionHeight);
            this.openGlWindowsRender.StencilBits = ((byte)(0));
            this.openGlWindowsRender.TabIndex = 14;
        }


        /// <summary>
        /// create the full video encoding with custom resolut
        /// </summary>
        private void CreateVideo() {
            // Screen's size is captured before scaling, so the ratios below map screen coordinates
            // to export ones.
            _width_openGlScreen = Screen.Width;
			_height_openGlScreen = Screen.Height;

			_resolutioneur.setResolution(_resolutionWidth, _resolutionHeight);
            _screenConfiguration.FPS = _frameSec;
            _openGLManager.Resize(_resolutionWidth, _resolutionHeight);

            _piano = CreatePiano();
            _piano.setLight(_pianoLight);

            _lightManager.Refresh();
            // Example: a Screen of 1440 x 831 exported at 1920 x 1080 gives 1920 / 1440 = 1.333
            // across and 1080 / 831, about 1.30, down. The notes and the background offset are
            // scaled by these ratios.
            _midiManager.ChangeResolution(_resolutionWidth /_width_openGlScreen, _resolutionHeight / _height_openGlScreen, _screenConfiguration);
            _BGPositionX *= _resolutionWidth / _width_openGlScreen;
            _BGPositionY *= _resolutionHeight / _height_openGlScreen;

            _width_openGlScreen = Screen.Width;
			_height_openGlScreen = Screen.Height;

			// The preview timer is stopped so that its ticks, which DoEvents would otherwise let
			// run, do not move the notes between export frames. It stays stopped afterwards until
			// PLAY.
			_timer.Stop();

            // Collisions are cleared in both places so that the export starts as if from frame 0.
            OpenGlClear();
            Collisioneur.Reset();
            _midiManager.ResetColision();

            // The length is the chosen frames per second of MIDI duration plus a 10-second tail.
            // timer_Tick stops preview at the same bound. Example: a 120 s file at 60 frames a
            // second gives (120 + 10) * 60 = 7800.
            double totalframeCount = (_midiManager.Midi_FileDuration_TotalSecond + 10) * _frameSec;
            // The step is at least 1, so the modulo below never divides by zero, even at a low
            // frame rate. Example: 7800 frames give a step of 78, so the bar advances about 100
            // times.
            int uiIncrement = Math.Max(1, (int)totalframeCount / 100);
            try {
				// The bound is inclusive, so 7800 computed frames write 7801 images, counting from
				// i = 0.
				for (int i = 0; i <= totalframeCount; i++) {
                    if (i % uiIncrement == 0) {
                        probar_Render.Increment(1);
                    }
                    // Positions are requested by the frame index i rather than by clock time.
                    _midiManager.MoveTabSquareGLFixedMilliSecond(i, _screenConfiguration);
                    // Refresh repaints Screen synchronously through Screen_Paint before
                    // WriteVideoFileWriter is called.
                    Screen.Refresh();
                    _videoManager.WriteVideoFileWriter();
                    // DoEvents keeps the window and the progress bar responsive during the loop,
                    // and it also lets other handlers run between frames.
                    Application.DoEvents();
                }
            } finally {
                // This runs even when a frame throws. The resolution, the OpenGL size, the notes
                // and the keyboard go back to the on-screen size, and the offsets are reloaded
                // from the track bars, which undoes the scaling above.
                _resolutioneur.setResolution(_originalResolutionWidth, _originalResolutionHeight);
                _openGLManager.Resize(_originalResolutionWidth, _originalResolutionHeight);
                _midiManager.InitResolution(_screenConfiguration);
                _piano = CreatePiano();

				_BGPositionX = tBar_BGPositionX.Value;
                _BGPositionY = tBar_BGPositionY.Value;
            }

		   }

        /// <summary>
        /// Close the video write, 
        /// </summary>
        /// <param name="video"></param>
        private void closeFileWriter(AForge.Video.FFMPEG.VideoFileWriter video) {
            // Releases the writer that openFileWriter opened, through _videoManager.
            _videoManager.CloseVideoFileWrite();
        }

        /// <summary>
        /// Init the timer for midi viewer
        /// </summary>
        private void init_timer() {
            // Earlier timers are stopped first, so after another file is loaded only the new timer
            // drives timer_Tick.
            if (_timer != null) {
                _timer.Stop();
            }
            if (_fps != null) {
                _fps.Stop();
            }

            // Throws on a bad Frame box, which btnOpenMidi reports; the preview step count itself
            // comes from _screenConfiguration.FPS.
            InitFrameSec();

            _startTime = DateTime.Now;

            _timer = new Timer();
            _fps = new Timer();
            _fps.Start();
            // Each tick advances exactly one frame, so preview speed follows how often ticks
            // arrive rather than FPS; the 1 ms interval asks for ticks as often as the timer
            // allows.
            _timer.Interval = 1;
            _timer.Tick += new EventHandler(timer_Tick);
            _stopwatch = new Stopwatch();
            _stopwatch.Start();

            _timer.Start();
        }

        /// <summary>
        /// Method for midi timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e) {
            _frameNumber++;
            _midiManager.MoveTabSquareGLFixedMilliSecond(_frameNumber, _screenConfiguration);
            Screen.Refresh();
			// Example: at 40 FPS a 50 s file stops once the frame passes (50 + 10) * 40 = 2400,
			// that is, at frame 2401.
			if (_frameNumber > (_midiManager.Midi_FileDuration_TotalSecond + 10) * _screenConfiguration.FPS) {
                _timer.Stop();
			}
        }

        /// <summary>
        /// Method apply when a paint event in send by OpenGL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Screen_Paint(object sender, PaintEventArgs e) {
            // Nothing is drawn until a MIDI file is loaded. The layers go back to front:
            // background, DrawTabSquareGL, DrawSaber, drawLight, the _fxMgr and _trailsManager
            // animations, then the black strip and the keyboard on top. Only IOException is caught
            // here.
            try {
                if (_midiManager != null) {
                    OpenGlClear();

                    // The background is offset by _BGPositionX and _BGPositionY and scaled by the
                    // ratios; e.g. a ratioWidth of 1.5 on a 1440-wide Screen draws it 2160 wide.
                    if (_background != null) {
                        SpritesManager.drawSprite(
                            _background,
                            1,
                            1,
                            0 + _BGPositionX,
                            0 + _BGPositionY,
                            Screen.Width * ratioWidth,
                            Screen.Height * ratioHeight,
                            _backgroundColor
                        );
                    }
                    _midiManager.DrawTabSquareGL();
                    _saberManager.DrawSaber();
                    _lightManager.drawLight();
                    _fxMgr.drawAnimation();
                    _trailsManager.drawAnimation();

					if (_pianoIsVisible) {
						 SpritesManager.drawSprite(
										 _blackSprite,
										 1,                                  //nb V 
										 1,                                  //nb H
										 0,                                  //position X
										 _resolutioneur.HeightEffect,        //position Y
										 _resolutioneur.Width,               //Width
										 _resolutioneur.PianoHeight,         //Height
										 new ColorGL(0, 0, 0, 255)                //Color   
						 );
						 _piano.drawPiano();
					}
                }
            }
            catch (IOException except) {
                ShowErrorMessageDialog("Screen_Paint: " + except.Message, except);
            }
        }

        /// <summary>
        /// method for the OpenGLControl used only in the video render
        /// </summary>
        private void openGLWindowsRender_Refresh() {
            // Draws the same layers as Screen_Paint except the trails, sized to
            // openGlWindowsRender and using _renderPiano as the keyboard.
            try {
                if (_midiManager != null) {
                    OpenGlClear();

                    if (_background != null) {
                        SpritesManager.drawSprite(
                            _background,
                            1,
                            1,
                            0 + _BGPositionX,
                            0 + _BGPositionY,
                            openGlWindowsRender.Width * ratioWidth,
                            openGlWindowsRender.Height * ratioHeight,
                            _backgroundColor);
                    }

                    _midiManager.DrawTabSquareGL();
                    _saberManager.DrawSaber();
                    _lightManager.drawLight();
                    _fxMgr.drawAnimation();

					if(_pianoIsVisible)
                    {
						SpritesManager.drawSprite(
										_blackSprite,
										1,                                  //nb V 
										1,                                  //nb H
										0,                                  //position X
										_resolutioneur.HeightEffect,        //position Y
										_resolutioneur.Width,               //Width
										_resolutioneur.PianoHeight,         //Height
										new ColorGL(0, 0, 0, 255)                //Color   
						);
						_renderPiano.drawPiano();
					}
                }
            }
            catch (IOException except) {
                ShowErrorMessageDialog(except.Message, except);
            }
        }

        /// <summary>
        /// Init the frame rate
        /// </summary>
        private void InitFrameSec() {
            // Only text that does not parse as an integer, and 0, are rejected. The second parse,
            // of the trimmed text, gives the same number and stores it in _frameSec.
            if (!int.TryParse(tbVideoFrame.Text, out int frameRate))
                throw new Exception("Invalid frame rate: " + tbVideoFrame.Text);
            if (frameRate == 0)
                throw new Exception("Frame rate can't be 0");

            if (!int.TryParse(tbVideoFrame.Text.Trim(), out _frameSec))
                throw new Exception("Invalid frame: " + tbVideoFrame.Text);
        }

        /// <summary>
        /// Button to open the destination path for the video file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_videoPath_Click(object sender, EventArgs e) {
            try {
                // On OK the chosen folder goes into tbVideoPath, which openFileWriter combines
                // with the name; Cancel keeps the old path.
                FolderBrowserDialog browserDialog = new FolderBrowserDialog();
                if (browserDialog.ShowDialog() == DialogResult.OK)
                    tbVideoPath.Text = browserDialog.SelectedPath;
            }
            catch (Exception except) {
                ShowErrorMessageDialog("button_videoPath_Click: " + except.ToString());
            }
        }

        /// <summary>
        /// Button to exec the full render for video file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Render_Click(object sender, EventArgs e) {
            try {
                // Errors that escape the export, such as a failed frame rethrown after
                // traitementFFMPEG closes the writer, are shown here in full.
                traitementFFMPEG();
            }
            catch (Exception except) {
                ShowErrorMessageDialog("button_Render_Click: " + except.ToString());
            }
        }

        /// <summary>
        /// Method to put the dialog box when an error occured
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="ex"></param>
        private void ShowErrorMessageDialog(string errorMessage, Exception ex = null) {
            // The dialog shows only errorMessage; ex, when given, goes to the console alone.
            MessageBox.Show(errorMessage,
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            if (ex != null) {
                Console.WriteLine(ex.Message);
            }
        }

        private void OpenGlClear() {
            // Clears to opaque black; glFinish waits until the clear is carried out before drawing
            // continues.
            Gl.glClearColor(0f, 0f, 0f, 1f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            Gl.glFinish();
        }

        private void button_OpenBackground_Click(object sender, EventArgs e) {
            try {
                OpenFileDialog ofd = new OpenFileDialog();
                // The filter admits bmp, jpg, jpeg and png; a load failure in Sprite, or any other
                // error, gives one generic message.
                ofd.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.PNG)|*.BMP;*.JPG;*.JPEG;*.PNG";
                ofd.FilterIndex = 1;
                if (ofd.ShowDialog() == DialogResult.OK) {
                    OpenGlClear();
                    tbBackgroundPath.Text = ofd.FileName;
                    _background = new Sprite(ofd.FileName, 1, 1);
                    // Draws at once; Screen.Refresh below then repaints through Screen_Paint,
                    // which clears and redraws everything once a MIDI file is loaded.
                    SpritesManager.drawSprite(
                        _background,
                        1,
                        1,
                        0 + _BGPositionX,
                        0 + _BGPositionY,
                        Screen.Width * ratioWidth,
                        Screen.Height * ratioHeight,
                        _backgroundColor);

					if (_pianoIsVisible) {
						 SpritesManager.drawSprite(
										 _blackSprite,
										 1,                                  //nb V 
										 1,                                  //nb H
										 0,                                  //position X
										 _resolutioneur.HeightEffect,        //position Y
										 _resolutioneur.Width,               //Width
										 _resolutioneur.PianoHeight,         //Height
										 new ColorGL(255, 0, 0, 255)          //Color   
						 );
						 _piano.drawPiano();
					}
					Screen.Refresh();
                }
            } catch (Exception) {
                ShowErrorMessageDialog("Impossible to open the selected picture");
            }
        }

        private void button_stop_Click(object sender, EventArgs e) {
            try {
                // _timer exists only after a MIDI file is loaded; before that the call throws and
                // the catch shows the error.
                _timer.Stop();
            }
            catch (Exception except) {
                ShowErrorMessageDialog("button_stop_Click: " + except.ToString());
            }
        }

        private void button_play_Click(object sender, EventArgs e) {
            try {
                // Playback resumes from the current _frameNumber, because the counter is not reset
                // here.
                _timer.Start();
            }
            catch (Exception except) {
                ShowErrorMessageDialog("button_play_Click: " + except.ToString());
            }
        }

        private void button_clear_Click(object sender, EventArgs e) {
            try {
                // Rewinds to frame 0 without moving the notes; the next tick places them at frame
                // 1. Before a file is loaded, the catch reports the null manager.
                _frameNumber = 0;
                _midiManager.ResetColision();
                Collisioneur.Reset();
            }
            catch (Exception except) {
                ShowErrorMessageDialog("button_clear_Click: " + except.ToString());
            }
        }

        private void lb_spriteNote_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // Every entry with the selected name is applied, so among duplicates the last
                // wins. The avatar and sprite change before _midiManager is used, so without a
                // loaded file they still change and the catch then reports the error.
                foreach (MyXML myXml in _listNotes) {
                    if (myXml.Name == lb_Note.SelectedItem.ToString()) {
                        pnl_SpriteNote.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                        _spriteFallingNote = myXml.CreateSprite();
                        _midiManager.setSprite(_spriteFallingNote);
                    }
                }
            }
            catch (Exception except) {
                ShowErrorMessageDialog("lb_spriteNote_SelectedIndexChanged: " + except.ToString());
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Disposing the form closes it and releases its components.
            Dispose();
        }

        private void trackb_alphaBG_Scroll(object sender, EventArgs e) {
            // Maps the bar's 0 to 255 onto 0 to 1, e.g. 128 gives about 0.502; the next paint uses
            // the new value.
            _backgroundColor.Alpha = (double)tBar_BGAlphaColor.Value / 255;
        }

        /// <summary>
        /// Stepping stops playback until PLAY. Values below zero are passed on unchanged, e.g.
        /// frame 30 becomes -30.
        /// </summary>
        private void bt_Reculer_Click(object sender, EventArgs e) {
            _timer.Stop();
            // The step is 60 frames, a second at 60 frames a second.
            // Collisions are cleared afterwards so they do not carry across the jump.
            _frameNumber = _frameNumber - 60;
            _midiManager.MoveTabSquareGLFixedMilliSecond(_frameNumber, _screenConfiguration);
            Collisioneur.Reset();
            _midiManager.ResetColision();
            Screen.Refresh();
        }

        private void bt_Avancer_Click(object sender, EventArgs e) {
            // Stepping forward also stops playback, and collisions are cleared after the jump just
            // as when stepping back.
            _timer.Stop();
            _frameNumber = _frameNumber + 60;
            _midiManager.MoveTabSquareGLFixedMilliSecond(_frameNumber, _screenConfiguration);
            Collisioneur.Reset();
            _midiManager.ResetColision();
            Screen.Refresh();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void grBox_Midi_Info_Enter(object sender, EventArgs e) {
        }

        private void lb_light_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                foreach (MyXML myXml in _listLight) {
                    if (myXml.Name == lb_Light.SelectedItem.ToString()) {
                        pnl_light.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                        _lightManager.setSprite(myXml.CreateSprite());
                    }
                }
            }
            catch (Exception except) {
                ShowErrorMessageDialog("lb_light_SelectedIndexChanged: " + except.ToString());
            }
        }

        private void lb_Dust_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                foreach (MyXML myXml in _listDust) {
                    // The chosen entry goes to _fxMgr, the instance given to the Collisioneur and
                    // drawn by Screen_Paint; failures reach only the console, with no dialog.
                    if (myXml.Name == lb_Dust.SelectedItem.ToString()) {
                        Console.WriteLine("myXml.Name = " + myXml.Name);
                        pnl_Dust.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                        _fxMgr.SetEffect(myXml);
                    }
                }
            }
            catch (Exception except) {
                Console.WriteLine("lb_Dust_SelectedIndexChanged: " + except.ToString());
            }
        }

        private void lb_Saber_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // As with dust, errors here and in the trail list go only to the console, labelled
                // with the dust handler's name.
                foreach (MyXML myXml in _listSabers) {
                    if (myXml.Name == lb_Saber.SelectedItem.ToString()) {
                        pnl_Saber.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                        _saberManager.setSprite(myXml.CreateSprite());
                    }
                }
            }
            catch (Exception except) {
                Console.WriteLine("lb_Dust_SelectedIndexChanged: " + except.ToString());
            }
        }

        private void cb_NoteNumber_SelectedIndexChanged(object sender, EventArgs e) {
            string scale = cb_NoteNumber.SelectedItem.ToString();
            // Only the exact texts 1 to 5 map to numbers; No Number, or anything else, gives 0.
            switch (scale) {
                case "1":
                    _noteNumber = 1;
                    break;
                case "2":
                    _noteNumber = 2;
                    break;
                case "3":
                    _noteNumber = 3;
                    break;
                case "4":
                    _noteNumber = 4;
                    break;
                case "5":
                    _noteNumber = 5;
                    break;
                default:
                    _noteNumber = 0;
                    break;
            }
        }

        private void lb_Piano_SelectedIndexChanged(object sender, EventArgs e) {
            string itemSelected = lb_Piano.SelectedItem.ToString();
            // The exact text Hide hides the keyboard, and any other selection shows it.
            if (itemSelected == "Hide")
            {
                _pianoIsVisible = false;
            }
            else
            {
                _pianoIsVisible = true;
            }
            // The avatar is still looked up by name, so a Hide entry in the XML shows its own
            // picture.
            foreach (MyXML myXml in _listPiano) {
                if (myXml.Name == lb_Piano.SelectedItem.ToString()) {
                    pnl_piano.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                    // Hide has no keys; any other entry's keys replace those of the keyboard.
                    if (_pianoIsVisible) {
                        _spritePianoWhite = myXml.CreateSprite("White");
                        _spritePianoBlack = myXml.CreateSprite("Black");
                        _piano = CreatePiano();
                    }
                }
            }
        }

        /// <summary>
        /// It only picks and shows the colour and recolours no note.
        /// </summary>
        private void bt_SelectColor_Click(object sender, EventArgs e) {
            // Any result other than Cancel counts as a choice. _colorDialogAll.Color is what the
            // single-note click and bt_ColorAll apply, so the colour chosen here is the one they
            // use.
            if (_colorDialogAll.ShowDialog() != DialogResult.Cancel) {
                pnl_ColorAll.BackColor = _colorDialogAll.Color;
                colorOneNote = _colorDialogAll.Color;
            }
            Screen.Refresh();
        }

        private void tbVideoFrame_TextChanged(object sender, EventArgs e) {
            int frameRate;
            // Unlike InitFrameSec, a non-number falls back to 60 and 0 is accepted, e.g. typing
            // abc sets FPS to 60. This sets the preview rate, and the export reads the box again.
            if (!int.TryParse(tbVideoFrame.Text, out frameRate)) {
                frameRate = 60;
            }
            _screenConfiguration.FPS = frameRate;
        }

        private void Screen_MouseClick(object sender, MouseEventArgs e) {
            // Errors, such as clicking before a MIDI file is loaded, are dropped silently.
            try {
                // Double hands mode recolours every note whose Y is not greater than the click's
                // Y, and the click's X divides the hands. A note ending at or before that X gets
                // the left colour and any other gets the right: with a click at X 700, a note at X
                // 600 of width 50 ends at 650 and turns left, while one at X 690 turns right.
                if (cBox_DoubleHands.Checked) {
                    foreach (var note in _midiManager.GetAllSquareGL()) {
                        if (note.Y <= e.Y) {
                            if (note.X + note.Width <= e.X) {
                                note.setNewColor(_colorDialogLeft.Color);
                            }
                            else {
                                note.setNewColor(_colorDialogRight.Color);
                            }
                        }
                    }
                    Screen.Refresh();
                }
                else {
                    // Single mode recolours only notes whose box contains the click, edges
                    // included; no Refresh follows, so the change appears at the next paint.
                    foreach (var note in _midiManager.GetAllSquareGL()) {
                        if (note.Y <= e.Y && note.Y + note._height >= e.Y) {
                            if (note.X <= e.X && note.X + note._width >= e.X) {
                                note.setNewColor(_colorDialogAll.Color);
                            }
                        }
                    }
                }
            }
            catch (Exception) {
            }
        }

        private void button_ColorLeft_Click(object sender, EventArgs e) {
            // Only stores and shows the colour; it is applied by the double hands click, and the
            // right button below works the same way.
            if (_colorDialogLeft.ShowDialog() != DialogResult.Cancel) {
                pnl_ColorLeft.BackColor = _colorDialogLeft.Color;
            }
        }

        private void button_ColorRight_Click(object sender, EventArgs e) {
            if (_colorDialogRight.ShowDialog() != DialogResult.Cancel) {
                pnl_ColorRight.BackColor = _colorDialogRight.Color;
            }
        }

        private void Screen_MouseDown(object sender, MouseEventArgs e) {
            _mousePress = true;
        }

        private void Screen_MouseUp(object sender, MouseEventArgs e) {
            _mousePress = false;
        }

        private void Screen_MouseMove(object sender, MouseEventArgs e) {
            if (_mousePress) {

                // A downward move steps forward 5 frames, and an upward or sideways move steps
                // back 5; e.g. a last Y of 300 and a new Y of 310 gives +5. _mouseY keeps the last
                // Y of the previous drag, or 0 at first, so the first move compares against that.
                if (_mouseY < e.Y) {
                    _timer.Stop();
                    _frameNumber = _frameNumber + 5;
                    _midiManager.MoveTabSquareGLFixedMilliSecond(_frameNumber, _screenConfiguration);
                    Collisioneur.Reset();
                    _midiManager.ResetColision();
                    Screen.Refresh();
                }
                else {
                    _timer.Stop();
                    _frameNumber = _frameNumber - 5;
                    _midiManager.MoveTabSquareGLFixedMilliSecond(_frameNumber, _screenConfiguration);
                    Collisioneur.Reset();
                    _midiManager.ResetColision();
                    Screen.Refresh();
                }
                // Stored after each step so that the next move compares with this one.
                _mouseY = e.Y;
            }
        }

        /// <summary>
        /// It applies the colour already picked to every note.
        /// </summary>
        private void bt_ColorAll_Click(object sender, EventArgs e) {
            foreach (var note in _midiManager.GetAllSquareGL()) {
                note.setNewColor(_colorDialogAll.Color);
            }
            Screen.Refresh();
        }

        private void lb_Trails_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                foreach (MyXML myXml in _listTrails) {
                    if (myXml.Name == lb_Trails.SelectedItem.ToString()) {
                        Console.WriteLine("myXml.Name = " + myXml.Name);
                        pnl_Trails.BackgroundImage = new Bitmap(myXml.getAvatarURL());
                        _trailsManager.SetEffect(myXml);
                    }
                }
            }
            catch (Exception except) {
                Console.WriteLine("lb_Dust_SelectedIndexChanged: " + except.ToString());
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowErrorMessageDialog("Coming Soon");
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowErrorMessageDialog("Coming Soon");
        }

        private void bt_SaberColor_Click(object sender, EventArgs e) {
            if (_colorDialogSabers.ShowDialog() != DialogResult.Cancel) {
                pnl_ColorSaber.BackColor = _colorDialogSabers.Color;
                // The colour goes to the saber manager at once, and the panel shows it.
                _saberManager.setColor(pnl_ColorSaber.BackColor);
            }
        }

        private void tBar_BGSize_Scroll(object sender, EventArgs e) {
            // Writing the box raises its TextChanged handler, which clamps the value, sets
            // ratioWidth and writes the bar back; e.g. 250 gives a ratio of 2.5. Setting Value in
            // code does not raise Scroll, so the two handlers do not loop.
            tBox_BGSizeWidth.Text = tBar_BGSizeWidth.Value + "";
        }

        private void tBar_SizeHeight_Scroll(object sender, EventArgs e) {
            tBox_BGSizeHeight.Text = tBar_BGSizeHeight.Value + "";
        }

        private void tBar_BGPositionX_Scroll(object sender, EventArgs e) {
            // As with size, the text box handler sets _BGPositionX from this value.
            tBox_BGPositionX.Text = tBar_BGPositionX.Value + "";
        }

        private void tBar_BGPositionY_Scroll(object sender, EventArgs e) {
            tBox_BGPositionY.Text = tBar_BGPositionY.Value + "";
        }

        private void tBox_BGSizeWidth_TextChanged(object sender, EventArgs e) {
            try {
                // Empty or non-numeric text, such as a box cleared while typing, shows the dialog
                // and leaves the ratio and the bar unchanged. Numbers are clamped to 0 to 500, the
                // bar's range, so setting Value cannot fail; e.g. 700 becomes 500 and a ratio of
                // 5.0.
                if (!int.TryParse(tBox_BGSizeWidth.Text.Trim(), out int value)) {
                    throw new Exception();
                }
                if(value < 0) {
                    value = 0;
                }
                if(value > 500) {
                    value = 500;
                }
                tBar_BGSizeWidth.Value = value;
                ratioWidth = (double)value / 100;
            }
            catch (Exception) {
                ShowErrorMessageDialog("Please enter a number between 0 and 500");
            }
        }

        private void tBox_BGSizeHeight_TextChanged(object sender, EventArgs e) {
            try {
                // Same rules as width, applied to ratioHeight: 80 gives 0.8.
                if (!int.TryParse(tBox_BGSizeHeight.Text.Trim(), out int value)) {
                    throw new Exception();
                }
                if (value < 0) {
                    value = 0;
                }
                if (value > 500) {
                    value = 500;
                }
                tBar_BGSizeHeight.Value = value;
                ratioHeight = (double)value / 100;
            }
            catch (Exception) {
                ShowErrorMessageDialog("Please enter a number between 0 and 500");
            }
        }

        private void tBox_BGPositionX_TextChanged(object sender, EventArgs e) {
            try {
                // Clamped to -1920 to 1920, the bar's range, so setting Value cannot fail; e.g.
                // 2500 becomes 1920.
                if (!int.TryParse(tBox_BGPositionX.Text.Trim(), out int value)) {
                    throw new Exception();
                }
                if (value < -1920) {
                    value = -1920;
                }
                if (value > 1920) {
                    value = 1920;
                }
                tBar_BGPositionX.Value = value;
                _BGPositionX = value;
            }
            catch (Exception) {
                ShowErrorMessageDialog("Please enter a number between -1920 and 1920");
            }
        }

        private void tBox_BGPositionY_TextChanged(object sender, EventArgs e) {
            try {
                // Same rules as X, applied to _BGPositionY.
                if (!int.TryParse(tBox_BGPositionY.Text.Trim(), out int value)) {
                    throw new Exception();
                }
                if (value < -1920) {
                    value = -1920;
                }
                if (value > 1920) {
                    value = 1920;
                }
                tBar_BGPositionY.Value = value;
                _BGPositionY = value;
            }
            catch (Exception) {
                ShowErrorMessageDialog("Please enter a number between -1920 and 1920");
            }
        }

        private void bt_BGReset_Click(object sender, EventArgs e) {
            // The bars are set first, then the boxes, whose TextChanged handlers apply the same
            // defaults. The direct assignments below set the state even when a box already held
            // that text and raised no event. An Alpha of 1 matches the bar at 255.
            tBar_BGPositionX.Value = 0;
            tBar_BGPositionY.Value = 0;
            tBar_BGSizeWidth.Value = 100;
            tBar_BGSizeHeight.Value = 100;
            tBar_BGAlphaColor.Value = 255;

            tBox_BGPositionX.Text = "0";
            tBox_BGPositionY.Text = "0";
            tBox_BGSizeWidth.Text = "100";
            tBox_BGSizeHeight.Text = "100";

            ratioWidth = 1;
            ratioHeight = 1;
            _BGPositionX = 0;
            _BGPositionY = 0;
            _backgroundColor.Alpha = 1;
        }
	}
}

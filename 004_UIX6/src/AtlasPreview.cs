using UnityEngine;
using UnityEngine.UI;

  // 界面上查看图集时使用
[ExecuteInEditMode]
[RequireComponent(typeof(Image))]
public class AtlasPreview : EditorBehaviourBase { }

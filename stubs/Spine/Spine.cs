// Stand-in for the Spine runtime (namespace Spine: Skeleton, SkeletonData, Bone, Slot, AnimationState, TrackEntry...).
// No skeleton is loaded or animated here: the types keep what is set on them and an AnimationState records the
// animations set on its tracks.
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T>
    {
    }

    public class Animation
    {
        internal string name;
    }

    public class Event
    {
    }

    public class Attachment
    {
    }

    public class SlotData
    {
    }

    public class Bone
    {
        internal Skeleton skeleton;
    }

    public class SkeletonData
    {
        // No skeleton file is parsed here, so there are no animations to find.
        public Animation FindAnimation(string animationName)
        {
            return null;
        }
    }

    public class AnimationStateData
    {
        internal SkeletonData skeletonData;
    }

    public class Skeleton
    {
        internal SkeletonData data;

        public float R { get; set; } = 1f;
        public float G { get; set; } = 1f;
        public float B { get; set; } = 1f;
        public float A { get; set; } = 1f;

        internal Skeleton(SkeletonData data)
        {
            this.data = data;
        }
    }

    public class Slot
    {
        public Slot(SlotData data, Bone bone)
        {
            Data = data;
            Bone = bone;
            SetToSetupPose();
        }

        public Slot(Slot slot, Bone bone)
        {
            Data = slot.Data;
            Bone = bone;
            R = slot.R; G = slot.G; B = slot.B; A = slot.A;
            R2 = slot.R2; G2 = slot.G2; B2 = slot.B2;
            HasSecondColor = slot.HasSecondColor;
            Attachment = slot.Attachment;
            AttachmentTime = slot.AttachmentTime;
        }

        public SlotData Data { get; private set; }
        public Bone Bone { get; private set; }
        public Skeleton Skeleton { get { return Bone != null ? Bone.skeleton : null; } }
        public float R { get; set; }
        public float G { get; set; }
        public float B { get; set; }
        public float A { get; set; }
        public float R2 { get; set; }
        public float G2 { get; set; }
        public float B2 { get; set; }
        public bool HasSecondColor { get; set; }
        public Attachment Attachment { get; set; }
        public float AttachmentTime { get; set; }
        public ExposedList<float> AttachmentVertices { get; set; } = new ExposedList<float>();

        public void SetToSetupPose()
        {
            // Colors reset to white and the attachment to none here. The Spine runtime instead
            // copies the color and attachment set up in the slot's SlotData.
            R = G = B = A = 1f;
            R2 = G2 = B2 = 0f;
            Attachment = null;
            AttachmentTime = 0f;
        }
    }

    public class TrackEntry
    {
        internal string animationName;
        internal bool loop;
        internal float delay;

        public float MixDuration { get; set; }
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        internal readonly AnimationStateData data;
        // Per track: the entry playing, then the queued ones.
        internal readonly Dictionary<int, List<TrackEntry>> tracks = new Dictionary<int, List<TrackEntry>>();

        internal AnimationState(AnimationStateData data)
        {
            this.data = data;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            // Any name is accepted here. The Spine runtime looks the name up in the skeleton data
            // and throws ArgumentException when it is not found.
            var entry = new TrackEntry { animationName = animationName, loop = loop };
            tracks[trackIndex] = new List<TrackEntry> { entry };
            return entry;
        }

        public TrackEntry AddAnimation(int trackIndex, Animation animation, bool loop, float delay)
        {
            // A null animation fails here with NullReferenceException, where the runtime throws
            // ArgumentNullException.
            var entry = new TrackEntry { animationName = animation.name, loop = loop, delay = delay };
            List<TrackEntry> queue;
            if (!tracks.TryGetValue(trackIndex, out queue))
                tracks[trackIndex] = queue = new List<TrackEntry>();
            queue.Add(entry);
            return entry;
        }

        internal TrackEntry GetCurrent(int trackIndex)
        {
            List<TrackEntry> queue;
            return tracks.TryGetValue(trackIndex, out queue) && queue.Count > 0 ? queue[0] : null;
        }
    }
}

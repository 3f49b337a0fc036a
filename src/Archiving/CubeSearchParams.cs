/*
 * Carries an embedding vector and a compare distance for a search; both are set once by the
 * constructor, and the array is kept as passed.
 */
using System;

namespace Gardalor.Archiving
{
    [Serializable]
    [GardalorSerializable]
    public class CubeSearchParams
    {
        public float[] Embedding { get;}
        public float CompareDistance { get;  }

        public CubeSearchParams(float[] embedding, float compareDistance)
        {
            this.Embedding = embedding;
            this.CompareDistance = compareDistance;
        }
    }
}

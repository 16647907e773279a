/*
 * An overlay arrow whose two ends can each refer to a shape by id, with Guid.Empty marking a
 * detached end.
 */
using System;

namespace ImageEditor.Model
{
    class Arrow : OverlayItem
    {
        public const string StrStyleSheetPrefix = "L";

        public Arrow(Bounds bounds): base(bounds)
        {
        }

        public Arrow(Guid id, Bounds bounds): base(id, bounds)
        {
        }

        public Guid EndShapeId { get; set; }

        public Guid StartShapeId { get; set; }

        public override string StyleSheetPrefix
        {
            get
            {
                return Arrow.StrStyleSheetPrefix;
            }
        }

        /// <summary>
        /// Every end that references the shape is detached.
        /// </summary>
        public void DisconnectFromShape(Guid id)
        {
            // The two checks are independent rather than else-if, so an arrow whose start and end
            // both point at the same shape loses both links.
            if (this.StartShapeId == id)
            {
                this.StartShapeId = Guid.Empty;
            }

            if (this.EndShapeId == id)
            {
                this.EndShapeId = Guid.Empty;
            }
        }
    }
}

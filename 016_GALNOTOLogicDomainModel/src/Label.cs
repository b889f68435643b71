/*
 * Holds a named, colored tag and the ids of routines it is attached to; each constructor starts
 * with an empty HashSet, so the same id added twice is stored once.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GALNOTO.Logic.Domain.Model {
    public class Label {
        #region Public properties

        public int Id { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
        public ICollection<int> RoutineIds { get; set; }
        #endregion

        #region Public methods

        public Label(string name) {
            Name = name;
            // Falls back to red when no color is given.
            Color = Color.Red;
            RoutineIds = new HashSet<int>();
        }

        public Label(string name, Color color) {
            Name = name;
            Color = color;
            RoutineIds = new HashSet<int>();
        }

        #endregion
    }
}

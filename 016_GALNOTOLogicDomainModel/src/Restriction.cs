/*
 * Combines several checks into one pass or fail result under a boolean operator. IsPassing starts
 * every check's IsPassing, waits for all of them, then folds the results with AND or OR.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using GALNOTO.Logic.Domain.Model.Checks;

namespace GALNOTO.Logic.Domain.Model {
    public class Restriction {
        #region Public properties

        public int Id { get; set; }
        public string Name { get; set; }

        public IEnumerable<Check> Checks { get; set; }

        public EBoolOperator Operator { get; set; }
        #endregion

        #region Public methods

        public Restriction(int id,
            string name,
            EBoolOperator _operator,
            IEnumerable<Check> checks) {
            Id = id;
            Name = name;
            Operator = _operator;
            Checks = checks;
        }

        public async Task<bool> IsPassing() {
            // Every check is awaited even when an early result already decides the outcome; with
            // no checks, AND yields true and OR yields false.
            var isPassingChecks = await Task.WhenAll(Checks.Select(c => c.IsPassing()));
            switch(Operator) {
            case EBoolOperator.AND:
                return isPassingChecks.All(isPassing => isPassing);

            case EBoolOperator.OR:
                return isPassingChecks.Any(isPassing => isPassing);

            // Any other operator value throws rather than picking a result.
            default:
                throw new InvalidOperationException($"Invalid {nameof(EBoolOperator)} {Operator}!");
            }
        }

        public override string ToString() {
            return $"{Id} {Operator} {string.Join(", ", Checks)} {Name}";
        }
        #endregion
    }
}

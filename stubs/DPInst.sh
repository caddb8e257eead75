#!/bin/sh
# Stand-in for DPInst, Windows' driver installer (a host program, not rebuilt here):
# it reports that it ran and exits.
echo "DPInst stand-in ran: $0"

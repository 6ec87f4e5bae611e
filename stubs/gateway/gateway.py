#!/usr/bin/env python3
# Stand-in for the gateway board, not the real device: part of stubs/gateway.
#
# Plays the J1939 gateway that src/jCOM1939.cs speaks to on a serial line (one end of the
# pseudo-terminal pair that run.sh makes), with a simulated CAN bus made of --node and
# --traffic. It answers only from what it is sent and from its arguments.
#
#   gateway.py PORT [--node ADDR:NAMEHEX]... [--traffic FILE]

import argparse
import os
import select
import sys
import termios
import time
import tty

FRAME_START = 0xC0
FRAME_ESC = 0xDB
FRAME_ESC_C0 = 0xDC
FRAME_ESC_DB = 0xDD

# frame IDs
RXDATA, HEART, ADDFILTER, DELFILTER, TXDATA, RESET, SETPARAM = 0, 3, 4, 5, 6, 7, 8
REPSTATUS, SETMSGMODE, TXDATA_LOOPBACK, REQUEST, SETACK, SETHEART = 10, 11, 12, 13, 14, 15
TXDATAP, TXDATAPL = 17, 18

# REPSTATUS status
CLAIM_IN_PROGRESS, CLAIM_SUCCESSFUL, CLAIM_FAILED, LISTEN_ONLY = 1, 2, 3, 4
NO_ADDRESS = 254

PGN_REQUEST = 59904
PGN_ADDRESS_CLAIMED = 60928

CLAIM_DELAY = 0.25

# the stand-in's own version bytes, sent in HEART
HW_VERSION = bytes([1, 0, 0])
SW_VERSION = bytes([0, 1, 0])


def parse_number(sText):
	# decimal or 0x hex
	if sText.lower().startswith("0x"):
		return int(sText[2:], 16)
	return int(sText, 10)


def parse_node(sArg):
	# ADDR:NAMEHEX, the NAME written most significant byte first ("0x" + 16 hex digits)
	try:
		sAddr, sName = sArg.split(":", 1)
		nAddr = parse_number(sAddr)
		if sName.lower().startswith("0x"):
			sName = sName[2:]
		if not (0 <= nAddr <= 253) or len(sName) != 16:
			raise ValueError
		return nAddr, bytes.fromhex(sName)[::-1]
	except ValueError:
		raise argparse.ArgumentTypeError("--node wants ADDR:NAMEHEX (ADDR 0..253, NAME 16 hex digits): " + sArg)


def read_traffic(sPath):
	# lines: interval_ms PGN SA DA P byte byte ... ('#' comments and blank lines skipped)
	pTraffic = []
	with open(sPath) as f:
		for nLine, sLine in enumerate(f, 1):
			sLine = sLine.split("#", 1)[0].strip()
			if not sLine:
				continue
			try:
				pValues = [parse_number(s) for s in sLine.split()]
				if len(pValues) < 5 or len(pValues) > 13:
					raise ValueError
				nInterval, nPGN, nSA, nDA, nPrio = pValues[:5]
				pData = bytes(pValues[5:])
			except ValueError:
				sys.exit("%s:%d: want interval_ms PGN SA DA P and 0..8 data bytes" % (sPath, nLine))
			pTraffic.append({"interval": nInterval, "pgn": nPGN, "sa": nSA, "da": nDA, "prio": nPrio, "data": pData})
	return pTraffic


def encode_frame(nID, pData):
	# 0xC0 LEN ID DATA CHK, everything after the start byte stuffed
	pPlain = bytes([len(pData) + 1, nID]) + bytes(pData)
	pPlain += bytes([(-sum(pPlain)) & 0xFF])
	pOut = bytearray([FRAME_START])
	for b in pPlain:
		if b == FRAME_START:
			pOut += bytes([FRAME_ESC, FRAME_ESC_C0])
		elif b == FRAME_ESC:
			pOut += bytes([FRAME_ESC, FRAME_ESC_DB])
		else:
			pOut.append(b)
	return bytes(pOut)


class FrameReader:
	# Collects the program's frames from the byte stream; bad ones count the error counters.

	def __init__(self, gateway):
		self.gateway = gateway
		self.pFrame = None      # unstuffed bytes of the frame being read, None between frames
		self.bEscape = False

	def feed(self, pBytes):
		for b in pBytes:
			if b == FRAME_START:
				# a frame cut short by the next start byte is dropped
				self.pFrame = bytearray()
				self.bEscape = False
				continue
			if self.pFrame is None:
				continue
			if self.bEscape:
				self.bEscape = False
				if b == FRAME_ESC_C0:
					b = FRAME_START
				elif b == FRAME_ESC_DB:
					b = FRAME_ESC
				else:
					self.gateway.nStuffErrors += 1
					self.pFrame = None
					continue
			elif b == FRAME_ESC:
				self.bEscape = True
				continue
			self.pFrame.append(b)
			if self.pFrame[0] == 0:
				# LEN is 1..255
				self.pFrame = None
			elif len(self.pFrame) == self.pFrame[0] + 2:
				pFrame, self.pFrame = self.pFrame, None
				if sum(pFrame) & 0xFF:
					self.gateway.nChecksumErrors += 1
				else:
					self.gateway.command(pFrame[1], bytes(pFrame[2:-1]))


class Gateway:

	def __init__(self, nFd, pNodes, pTraffic):
		self.nFd = nFd
		self.pNodes = pNodes        # address -> NAME (8 bytes, little-endian)
		self.pTraffic = pTraffic
		self.nChecksumErrors = 0
		self.nStuffErrors = 0
		self.reader = FrameReader(self)
		now = time.monotonic()
		for pLine in self.pTraffic:
			pLine["next"] = now + pLine["interval"] / 1000.0
		self.reset()
		# the once-only traffic lines go first
		for pLine in self.pTraffic:
			if pLine["interval"] == 0:
				self.rxdata(pLine["pgn"], pLine["da"], pLine["sa"], pLine["prio"], pLine["data"])

	def reset(self):
		# the state after RESET (and at power-on)
		self.pFilter = set()
		self.nMsgMode = 2
		self.bAck = False
		self.nHeartInterval = 1000
		self.nextHeart = time.monotonic() + 1.0
		self.pPeriodic = {}         # PGN -> periodic message
		self.nStatus = LISTEN_ONLY
		self.nAddress = NO_ADDRESS
		self.pClaim = None          # pending claim: (time due, preferred, low, high, NAME)

	# --- to the program -------------------------------------------------------

	def send(self, nID, pData=b""):
		pOut = encode_frame(nID, pData)
		# like a UART without a listener, a frame that does not fit is lost
		try:
			if not select.select([], [self.nFd], [], 0)[1]:
				return
			while pOut:
				nWritten = os.write(self.nFd, pOut)
				pOut = pOut[nWritten:]
				if pOut and not select.select([], [self.nFd], [], 1.0)[1]:
					return
		except BlockingIOError:
			return

	def rxdata(self, nPGN, nDA, nSA, nPrio, pData):
		# a CAN message passes to the program in message mode 2 or when its PGN is in the filter
		if self.nMsgMode == 2 or nPGN in self.pFilter:
			self.send(RXDATA, self.pgn_bytes(nPGN) + bytes([nDA & 0xFF, nSA & 0xFF, nPrio & 0xFF]) + bytes(pData))

	def repstatus(self):
		self.send(REPSTATUS, bytes([self.nStatus, self.nAddress]))

	@staticmethod
	def pgn_bytes(nPGN):
		return bytes([nPGN & 0xFF, (nPGN >> 8) & 0xFF, (nPGN >> 16) & 0xFF])

	# --- the simulated bus ----------------------------------------------------

	def bus_send(self, nPGN, nDA, nSA, nPrio, pData, bLoopback):
		# a message the gateway puts on the bus
		if bLoopback:
			self.rxdata(nPGN, nDA, self.nAddress, nPrio, pData)
		# the nodes answer a Request for Address Claimed sent to 255 or to them
		if nPGN == PGN_REQUEST and len(pData) >= 3 and pData[0] | (pData[1] << 8) | (pData[2] << 16) == PGN_ADDRESS_CLAIMED:
			for nAddr in sorted(self.pNodes):
				if nDA == 255 or nDA == nAddr:
					self.rxdata(PGN_ADDRESS_CLAIMED, 255, nAddr, 6, self.pNodes[nAddr])

	def claim_done(self):
		_, nPreferred, nLow, nHigh, pName = self.pClaim
		self.pClaim = None
		nAddress = None
		if nPreferred <= 253 and nPreferred not in self.pNodes:
			nAddress = nPreferred
		elif pName[7] & 0x80:
			# arbitrary address capable: the lowest free one in low..high
			for nAddr in range(nLow, min(nHigh, 253) + 1):
				if nAddr not in self.pNodes:
					nAddress = nAddr
					break
		if nAddress is None:
			self.nStatus, self.nAddress = CLAIM_FAILED, NO_ADDRESS
		else:
			self.nStatus, self.nAddress = CLAIM_SUCCESSFUL, nAddress
		self.repstatus()

	# --- from the program -----------------------------------------------------

	def command(self, nID, pData):
		# ACK: while ACK is on when the command comes, or once SETACK has turned it on
		bAckBefore = self.bAck
		if not self.handle(nID, pData):
			return
		if (bAckBefore or self.bAck) and nID != REQUEST:
			self.send(nID)
		self.answer(nID, pData)

	def handle(self, nID, pData):
		# applies a command; False for one it does not know or that is too short
		nLen = len(pData)
		if nID in (ADDFILTER, DELFILTER) and nLen >= 3:
			nPGN = pData[0] | (pData[1] << 8) | (pData[2] << 16)
			if nID == ADDFILTER:
				self.pFilter.add(nPGN)
			else:
				self.pFilter.discard(nPGN)
		elif nID in (TXDATA, TXDATA_LOOPBACK) and 6 <= nLen <= 14:
			pass
		elif nID == RESET and nLen >= 1:
			self.reset()
		elif nID == SETPARAM and nLen >= 12 and pData[0] in (0, 1):
			pass
		elif nID == SETMSGMODE and nLen >= 1:
			self.nMsgMode = pData[0]
		elif nID == REQUEST and nLen >= 1:
			pass
		elif nID == SETACK and nLen >= 1:
			self.bAck = pData[0] != 0
		elif nID == SETHEART and nLen >= 2:
			self.nHeartInterval = pData[0] | (pData[1] << 8)
			self.nextHeart = time.monotonic() + self.nHeartInterval / 1000.0
		elif nID in (TXDATAP, TXDATAPL) and 8 <= nLen <= 16:
			pass
		else:
			return False
		return True

	def answer(self, nID, pData):
		# what a command makes the gateway send or put on the bus (after its ACK)
		if nID in (TXDATA, TXDATA_LOOPBACK):
			nPGN = pData[0] | (pData[1] << 8) | (pData[2] << 16)
			self.bus_send(nPGN, pData[3], pData[4], pData[5], pData[6:], nID == TXDATA_LOOPBACK)
		elif nID in (TXDATAP, TXDATAPL):
			nPGN = pData[0] | (pData[1] << 8) | (pData[2] << 16)
			nInterval = pData[6] | (pData[7] << 8)
			if nInterval == 0:
				self.pPeriodic.pop(nPGN, None)
			else:
				pMsg = {"da": pData[3], "sa": pData[4], "prio": pData[5], "data": pData[8:],
					"interval": nInterval, "loopback": nID == TXDATAPL}
				self.pPeriodic[nPGN] = pMsg
				self.send_periodic(nPGN, pMsg, time.monotonic())
		elif nID == SETPARAM:
			if pData[0] == 0:
				self.pClaim = None
				self.nStatus, self.nAddress = LISTEN_ONLY, NO_ADDRESS
			else:
				self.pClaim = (time.monotonic() + CLAIM_DELAY, pData[1], pData[2], pData[3], pData[4:12])
				self.nStatus, self.nAddress = CLAIM_IN_PROGRESS, NO_ADDRESS
			self.repstatus()
		elif nID == REQUEST and pData[0] == 9:
			self.repstatus()

	def send_periodic(self, nPGN, pMsg, now):
		pMsg["next"] = now + pMsg["interval"] / 1000.0
		self.bus_send(nPGN, pMsg["da"], pMsg["sa"], pMsg["prio"], pMsg["data"], pMsg["loopback"])

	# --- the loop --------------------------------------------------------------

	def due_times(self):
		pTimes = [pMsg["next"] for pMsg in self.pPeriodic.values()]
		pTimes += [pLine["next"] for pLine in self.pTraffic if pLine["interval"] > 0]
		if self.nHeartInterval > 0:
			pTimes.append(self.nextHeart)
		if self.pClaim is not None:
			pTimes.append(self.pClaim[0])
		return pTimes

	def run_timers(self):
		now = time.monotonic()
		if self.nHeartInterval > 0 and now >= self.nextHeart:
			self.nextHeart = now + self.nHeartInterval / 1000.0
			self.send(HEART, HW_VERSION + SW_VERSION + bytes([min(self.nChecksumErrors, 255), min(self.nStuffErrors, 255)]))
		if self.pClaim is not None and now >= self.pClaim[0]:
			self.claim_done()
		for nPGN, pMsg in list(self.pPeriodic.items()):
			if now >= pMsg["next"]:
				self.send_periodic(nPGN, pMsg, now)
		for pLine in self.pTraffic:
			if pLine["interval"] > 0 and now >= pLine["next"]:
				pLine["next"] = max(pLine["next"] + pLine["interval"] / 1000.0, now)
				self.rxdata(pLine["pgn"], pLine["da"], pLine["sa"], pLine["prio"], pLine["data"])

	def run(self):
		while True:
			pTimes = self.due_times()
			nTimeout = max(0.0, min(pTimes) - time.monotonic()) if pTimes else None
			if select.select([self.nFd], [], [], nTimeout)[0]:
				try:
					pBytes = os.read(self.nFd, 4096)
				except BlockingIOError:
					pBytes = None
				except OSError:
					# the pseudo-terminal is gone (socat ended)
					return
				if pBytes == b"":
					return
				if pBytes:
					self.reader.feed(pBytes)
			self.run_timers()


def main():
	parser = argparse.ArgumentParser(description="Stand-in for the J1939 gateway board, not the real device.")
	parser.add_argument("port", help="the board's end of the pseudo-terminal pair")
	parser.add_argument("--node", action="append", default=[], type=parse_node, metavar="ADDR:NAMEHEX",
		help="a node on the simulated bus holding ADDR (repeatable)")
	parser.add_argument("--traffic", metavar="FILE",
		help="lines 'interval_ms PGN SA DA P byte ...' sent to the program as RXDATA (interval 0 = once)")
	args = parser.parse_args()

	pTraffic = read_traffic(args.traffic) if args.traffic else []
	nFd = os.open(args.port, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
	tty.setraw(nFd, termios.TCSANOW)
	print("gateway stand-in on %s: %d node(s), %d traffic line(s)" % (args.port, len(args.node), len(pTraffic)), file=sys.stderr, flush=True)
	Gateway(nFd, dict(args.node), pTraffic).run()


if __name__ == "__main__":
	main()
